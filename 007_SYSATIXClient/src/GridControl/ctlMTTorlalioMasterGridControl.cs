/*
 * A WinForms user control that shows MTTorlalioMaster records in a DevExpress grid and opens the
 * detail form frmMTTorlalioMaster from a double-click. InitializeComponent creates forty columns,
 * each bound by FieldName to one entity property and given its own repository editor: text,
 * lookup, MRU, spin, date or check. All of this setup runs between BeginInit and EndInit calls.
 * OnLoadEx then fills the lookup editors from provider types and hooks the double-click handler.
 * The grid's data source is never set in this control, so callers must bind it. The add path only
 * updates the grid when that source is a PersistenceCollection of MTTorlalioMaster.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SYSATIX.Client.Detail;
using SYSATIX.Client.Provider;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.GridControl {
    /// <summary>
    /// 摩托车档案列表
    /// </summary>
    public class ctlMTTorlalioMasterGridControl : ALLATRO.UI.Controls.UserControl {
        #region "====== GridControl===="
        /// <summary>
        /// 表格控件
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl;
        /// <summary>
        /// 表格视图
        /// </summary>
        public GridView GridView;
        /// <summary>
        /// gcolMTTorlalioMasterChassisNumber单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterChassisNumber;
        /// <summary>
        /// gcolMTTorlalioMasterCardID单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterCardID;
        /// <summary>
        /// gcolMTTorlalioMasterEngineNumber单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterEngineNumber;
        /// <summary>
        /// gcolMTTorlalioMasterTorlalioBrand单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterTorlalioBrand;
        /// <summary>
        /// gcolMTTorlalioMasterTorlalioSeries单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterTorlalioSeries;
        /// <summary>
        /// gcolMTTorlalioMasterTorlalioCategory单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterTorlalioCategory;
        /// <summary>
        /// gcolMTTorlalioMasterTorlalioModels单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterTorlalioModels;
        /// <summary>
        /// gcolMTTorlalioMasterModelsName单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterModelsName;
        /// <summary>
        /// gcolMTTorlalioMasterProductId单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterProductId;
        /// <summary>
        /// gcolMTTorlalioMasterProductName单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterProductName;
        /// <summary>
        /// gcolMTTorlalioMasterGradesType单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterGradesType;
        /// <summary>
        /// gcolMTTorlalioMasterConfiguration单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterConfiguration;
        /// <summary>
        /// gcolMTTorlalioMasterColorCode单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterColorCode;
        /// <summary>
        /// gcolMTTorlalioMasterTorlalioColor单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterTorlalioColor;
        /// <summary>
        /// gcolMTTorlalioMasterPackageNumber单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterPackageNumber;
        /// <summary>
        /// gcolMTTorlalioMasterCertificationNumber单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterCertificationNumber;
        /// <summary>
        /// gcolMTTorlalioMasterProcurementPrices单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterProcurementPrices;
        /// <summary>
        /// gcolMTTorlalioMasterSalesPrices单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterSalesPrices;
        /// <summary>
        /// gcolMTTorlalioMasterRetailPrices单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterRetailPrices;
        /// <summary>
        /// gcolMTTorlalioMasterControlCompany单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterControlCompany;
        /// <summary>
        /// gcolMTTorlalioMasterControlWarehouse单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterControlWarehouse;
        /// <summary>
        /// gcolMTTorlalioMasterPurchaseOrderNo单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterPurchaseOrderNo;
        /// <summary>
        /// gcolMTTorlalioMasterSaleBookingNo单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterSaleBookingNo;
        /// <summary>
        /// gcolMTTorlalioMasterRetailBookingNo单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterRetailBookingNo;
        /// <summary>
        /// gcolMTTorlalioMasterOutgoingDate单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterOutgoingDate;
        /// <summary>
        /// gcolMTTorlalioMasterProcurementDate单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterProcurementDate;
        /// <summary>
        /// gcolMTTorlalioMasterStorageDate单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterStorageDate;
        /// <summary>
        /// gcolMTTorlalioMasterSalesDate单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterSalesDate;
        /// <summary>
        /// gcolMTTorlalioMasterRetailDate单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterRetailDate;
        /// <summary>
        /// gcolMTTorlalioMasterEquipmentStatus单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterEquipmentStatus;
        /// <summary>
        /// gcolMTTorlalioMasterInBookingNo单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterInBookingNo;
        /// <summary>
        /// gcolMTTorlalioMasterOutBookingNo单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterOutBookingNo;
        /// <summary>
        /// gcolMTTorlalioMasterBuyersCode单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterBuyersCode;
        /// <summary>
        /// gcolMTTorlalioMasterBuyersName单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterBuyersName;
        /// <summary>
        /// gcolMTTorlalioMasterInventoryStatus单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterInventoryStatus;
        /// <summary>
        /// gcolMTTorlalioMasterIsOwner单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterIsOwner;
        /// <summary>
        /// gcolMTTorlalioMasterCreateUser单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterCreateUser;
        /// <summary>
        /// gcolMTTorlalioMasterCreateDatetime单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterCreateDatetime;
        /// <summary>
        /// gcolMTTorlalioMasterLastUpdateUser单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterLastUpdateUser;
        /// <summary>
        /// gcolMTTorlalioMasterLastUpdateDatetime单元格
        /// </summary>
        public GridColumn gcolMTTorlalioMasterLastUpdateDatetime;
        #endregion
        #region "====== 控件集===="
        /// <summary>
        /// Each repository item is built in InitializeComponent, registered in
        /// GridControl.RepositoryItems and assigned to exactly one column's ColumnEdit. Renaming or
        /// removing one means touching all three places. The plain text editors only get AutoHeight
        /// set to false.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterChassisNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterCardID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterEngineNumber;
        /// <summary>
        /// The five torlalio code columns and the product, grade and colour codes use lookup editors
        /// whose data is filled in OnLoadEx, not at design time.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioMasterTorlalioBrand;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioMasterTorlalioSeries;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioMasterTorlalioCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioMasterTorlalioModels;
        /// <summary>
        /// Unlike its neighbours, the model name column uses a plain text editor. It shows the
        /// stored string as is, with no lookup from a code to a display value.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterModelsName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioMasterProductId;
        /// <summary>
        /// The four MRU editors (product name, configuration, colour, buyer name) get only a combo
        /// button in InitializeComponent. OnLoadEx gives them no provider data.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioMasterProductName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioMasterGradesType;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioMasterConfiguration;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioMasterColorCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioMasterTorlalioColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterPackageNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterCertificationNumber;
        /// <summary>
        /// The three price columns use spin editors. Each gets one EditorButton built with no
        /// predefined kind, rather than the combo button the other editors use.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTTorlalioMasterProcurementPrices;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTTorlalioMasterSalesPrices;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTTorlalioMasterRetailPrices;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterControlCompany;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterControlWarehouse;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterPurchaseOrderNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterSaleBookingNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterRetailBookingNo;
        /// <summary>
        /// Date columns use date editors with a combo button. This covers the business dates and
        /// the create and update timestamps.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioMasterOutgoingDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioMasterProcurementDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioMasterStorageDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioMasterSalesDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioMasterRetailDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterEquipmentStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterInBookingNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterOutBookingNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterBuyersCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioMasterBuyersName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterInventoryStatus;
        /// <summary>
        /// The only check editor, bound to the IsOwner field.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemMTTorlalioMasterIsOwner;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioMasterCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioMasterLastUpdateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioMasterLastUpdateDatetime;
        #endregion
        /// <summary>
        /// 是否启用查询选择框
        /// </summary>
        private bool enableEdit = false;
        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public ctlMTTorlalioMasterGridControl() {
            // InitializeComponent is virtual and called here. An override in a subclass runs
            // before that subclass's own constructor body, and it replaces this layout entirely
            // unless it calls the base method.
            InitializeComponent();
        }
        /// <summary>
        /// 组建初始化
        /// </summary>
        protected virtual void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMTTorlalioMasterGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMTTorlalioMasterChassisNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterEngineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterTorlalioCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterTorlalioModels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterModelsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterGradesType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterConfiguration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterColorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterTorlalioColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterPackageNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterCertificationNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterProcurementPrices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterSalesPrices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterRetailPrices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterControlCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterControlWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterPurchaseOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterSaleBookingNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterRetailBookingNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterOutgoingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterProcurementDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterStorageDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterSalesDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterRetailDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterEquipmentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterInBookingNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterOutBookingNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterBuyersCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterBuyersName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterInventoryStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterIsOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioMasterLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioMasterChassisNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterCardID = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterEngineNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterTorlalioBrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioMasterTorlalioSeries = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioMasterTorlalioCategory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioMasterTorlalioModels = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioMasterModelsName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterProductId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioMasterProductName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTTorlalioMasterGradesType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioMasterConfiguration = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTTorlalioMasterColorCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioMasterTorlalioColor = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTTorlalioMasterPackageNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterCertificationNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterProcurementPrices = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTTorlalioMasterSalesPrices = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTTorlalioMasterRetailPrices = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTTorlalioMasterControlCompany = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterControlWarehouse = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterPurchaseOrderNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterSaleBookingNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterRetailBookingNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterOutgoingDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTTorlalioMasterProcurementDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTTorlalioMasterStorageDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTTorlalioMasterSalesDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTTorlalioMasterRetailDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTTorlalioMasterEquipmentStatus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterInBookingNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterOutBookingNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterBuyersCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterBuyersName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTTorlalioMasterInventoryStatus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterIsOwner = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemMTTorlalioMasterCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTTorlalioMasterLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioMasterLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterChassisNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterCardID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterEngineNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterTorlalioBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterTorlalioSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterTorlalioCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterTorlalioModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterModelsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterProductId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterGradesType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterColorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterTorlalioColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterPackageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterCertificationNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterProcurementPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterSalesPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterRetailPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterControlCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterControlWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterPurchaseOrderNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterSaleBookingNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterRetailBookingNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterOutgoingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterProcurementDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterStorageDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterSalesDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterRetailDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterEquipmentStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterInBookingNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterOutBookingNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterBuyersCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterBuyersName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterInventoryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterIsOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterLastUpdateDatetime)).BeginInit();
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
            this.repositoryitemMTTorlalioMasterChassisNumber,
            this.repositoryitemMTTorlalioMasterCardID,
            this.repositoryitemMTTorlalioMasterEngineNumber,
            this.repositoryitemMTTorlalioMasterTorlalioBrand,
            this.repositoryitemMTTorlalioMasterTorlalioSeries,
            this.repositoryitemMTTorlalioMasterTorlalioCategory,
            this.repositoryitemMTTorlalioMasterTorlalioModels,
            this.repositoryitemMTTorlalioMasterModelsName,
            this.repositoryitemMTTorlalioMasterProductId,
            this.repositoryitemMTTorlalioMasterProductName,
            this.repositoryitemMTTorlalioMasterGradesType,
            this.repositoryitemMTTorlalioMasterConfiguration,
            this.repositoryitemMTTorlalioMasterColorCode,
            this.repositoryitemMTTorlalioMasterTorlalioColor,
            this.repositoryitemMTTorlalioMasterPackageNumber,
            this.repositoryitemMTTorlalioMasterCertificationNumber,
            this.repositoryitemMTTorlalioMasterProcurementPrices,
            this.repositoryitemMTTorlalioMasterSalesPrices,
            this.repositoryitemMTTorlalioMasterRetailPrices,
            this.repositoryitemMTTorlalioMasterControlCompany,
            this.repositoryitemMTTorlalioMasterControlWarehouse,
            this.repositoryitemMTTorlalioMasterPurchaseOrderNo,
            this.repositoryitemMTTorlalioMasterSaleBookingNo,
            this.repositoryitemMTTorlalioMasterRetailBookingNo,
            this.repositoryitemMTTorlalioMasterOutgoingDate,
            this.repositoryitemMTTorlalioMasterProcurementDate,
            this.repositoryitemMTTorlalioMasterStorageDate,
            this.repositoryitemMTTorlalioMasterSalesDate,
            this.repositoryitemMTTorlalioMasterRetailDate,
            this.repositoryitemMTTorlalioMasterEquipmentStatus,
            this.repositoryitemMTTorlalioMasterInBookingNo,
            this.repositoryitemMTTorlalioMasterOutBookingNo,
            this.repositoryitemMTTorlalioMasterBuyersCode,
            this.repositoryitemMTTorlalioMasterBuyersName,
            this.repositoryitemMTTorlalioMasterInventoryStatus,
            this.repositoryitemMTTorlalioMasterIsOwner,
            this.repositoryitemMTTorlalioMasterCreateUser,
            this.repositoryitemMTTorlalioMasterCreateDatetime,
            this.repositoryitemMTTorlalioMasterLastUpdateUser,
            this.repositoryitemMTTorlalioMasterLastUpdateDatetime});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioMasterChassisNumber,
            this.gcolMTTorlalioMasterCardID,
            this.gcolMTTorlalioMasterEngineNumber,
            this.gcolMTTorlalioMasterTorlalioBrand,
            this.gcolMTTorlalioMasterTorlalioSeries,
            this.gcolMTTorlalioMasterTorlalioCategory,
            this.gcolMTTorlalioMasterTorlalioModels,
            this.gcolMTTorlalioMasterModelsName,
            this.gcolMTTorlalioMasterProductId,
            this.gcolMTTorlalioMasterProductName,
            this.gcolMTTorlalioMasterGradesType,
            this.gcolMTTorlalioMasterConfiguration,
            this.gcolMTTorlalioMasterColorCode,
            this.gcolMTTorlalioMasterTorlalioColor,
            this.gcolMTTorlalioMasterPackageNumber,
            this.gcolMTTorlalioMasterCertificationNumber,
            this.gcolMTTorlalioMasterProcurementPrices,
            this.gcolMTTorlalioMasterSalesPrices,
            this.gcolMTTorlalioMasterRetailPrices,
            this.gcolMTTorlalioMasterControlCompany,
            this.gcolMTTorlalioMasterControlWarehouse,
            this.gcolMTTorlalioMasterPurchaseOrderNo,
            this.gcolMTTorlalioMasterSaleBookingNo,
            this.gcolMTTorlalioMasterRetailBookingNo,
            this.gcolMTTorlalioMasterOutgoingDate,
            this.gcolMTTorlalioMasterProcurementDate,
            this.gcolMTTorlalioMasterStorageDate,
            this.gcolMTTorlalioMasterSalesDate,
            this.gcolMTTorlalioMasterRetailDate,
            this.gcolMTTorlalioMasterEquipmentStatus,
            this.gcolMTTorlalioMasterInBookingNo,
            this.gcolMTTorlalioMasterOutBookingNo,
            this.gcolMTTorlalioMasterBuyersCode,
            this.gcolMTTorlalioMasterBuyersName,
            this.gcolMTTorlalioMasterInventoryStatus,
            this.gcolMTTorlalioMasterIsOwner,
            this.gcolMTTorlalioMasterCreateUser,
            this.gcolMTTorlalioMasterCreateDatetime,
            this.gcolMTTorlalioMasterLastUpdateUser,
            this.gcolMTTorlalioMasterLastUpdateDatetime});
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
            // gcolMTTorlalioMasterChassisNumber
            // 
            this.gcolMTTorlalioMasterChassisNumber.Caption = "车架号";
            this.gcolMTTorlalioMasterChassisNumber.Name = "gcolMTTorlalioMasterChassisNumber";
            this.gcolMTTorlalioMasterChassisNumber.ColumnEdit = this.repositoryitemMTTorlalioMasterChassisNumber;
            this.gcolMTTorlalioMasterChassisNumber.Visible = true;
            this.gcolMTTorlalioMasterChassisNumber.FieldName = "ChassisNumber";
            this.gcolMTTorlalioMasterChassisNumber.VisibleIndex = 1;
            // 
            // gcolMTTorlalioMasterCardID
            // 
            this.gcolMTTorlalioMasterCardID.Caption = "E卡号";
            this.gcolMTTorlalioMasterCardID.Name = "gcolMTTorlalioMasterCardID";
            this.gcolMTTorlalioMasterCardID.ColumnEdit = this.repositoryitemMTTorlalioMasterCardID;
            this.gcolMTTorlalioMasterCardID.Visible = true;
            this.gcolMTTorlalioMasterCardID.FieldName = "CardID";
            this.gcolMTTorlalioMasterCardID.VisibleIndex = 2;
            // 
            // gcolMTTorlalioMasterEngineNumber
            // 
            this.gcolMTTorlalioMasterEngineNumber.Caption = "发动机号";
            this.gcolMTTorlalioMasterEngineNumber.Name = "gcolMTTorlalioMasterEngineNumber";
            this.gcolMTTorlalioMasterEngineNumber.ColumnEdit = this.repositoryitemMTTorlalioMasterEngineNumber;
            this.gcolMTTorlalioMasterEngineNumber.Visible = true;
            this.gcolMTTorlalioMasterEngineNumber.FieldName = "EngineNumber";
            this.gcolMTTorlalioMasterEngineNumber.VisibleIndex = 3;
            // 
            // gcolMTTorlalioMasterTorlalioBrand
            // 
            this.gcolMTTorlalioMasterTorlalioBrand.Caption = "品牌";
            this.gcolMTTorlalioMasterTorlalioBrand.Name = "gcolMTTorlalioMasterTorlalioBrand";
            this.gcolMTTorlalioMasterTorlalioBrand.ColumnEdit = this.repositoryitemMTTorlalioMasterTorlalioBrand;
            this.gcolMTTorlalioMasterTorlalioBrand.Visible = true;
            this.gcolMTTorlalioMasterTorlalioBrand.FieldName = "TorlalioBrand";
            this.gcolMTTorlalioMasterTorlalioBrand.VisibleIndex = 4;
            // 
            // gcolMTTorlalioMasterTorlalioSeries
            // 
            this.gcolMTTorlalioMasterTorlalioSeries.Caption = "系列";
            this.gcolMTTorlalioMasterTorlalioSeries.Name = "gcolMTTorlalioMasterTorlalioSeries";
            this.gcolMTTorlalioMasterTorlalioSeries.ColumnEdit = this.repositoryitemMTTorlalioMasterTorlalioSeries;
            this.gcolMTTorlalioMasterTorlalioSeries.Visible = true;
            this.gcolMTTorlalioMasterTorlalioSeries.FieldName = "TorlalioSeries";
            this.gcolMTTorlalioMasterTorlalioSeries.VisibleIndex = 5;
            // 
            // gcolMTTorlalioMasterTorlalioCategory
            // 
            this.gcolMTTorlalioMasterTorlalioCategory.Caption = "车型类别";
            this.gcolMTTorlalioMasterTorlalioCategory.Name = "gcolMTTorlalioMasterTorlalioCategory";
            this.gcolMTTorlalioMasterTorlalioCategory.ColumnEdit = this.repositoryitemMTTorlalioMasterTorlalioCategory;
            this.gcolMTTorlalioMasterTorlalioCategory.Visible = true;
            this.gcolMTTorlalioMasterTorlalioCategory.FieldName = "TorlalioCategory";
            this.gcolMTTorlalioMasterTorlalioCategory.VisibleIndex = 6;
            // 
            // gcolMTTorlalioMasterTorlalioModels
            // 
            this.gcolMTTorlalioMasterTorlalioModels.Caption = "车型代码";
            this.gcolMTTorlalioMasterTorlalioModels.Name = "gcolMTTorlalioMasterTorlalioModels";
            this.gcolMTTorlalioMasterTorlalioModels.ColumnEdit = this.repositoryitemMTTorlalioMasterTorlalioModels;
            this.gcolMTTorlalioMasterTorlalioModels.Visible = true;
            this.gcolMTTorlalioMasterTorlalioModels.FieldName = "TorlalioModels";
            this.gcolMTTorlalioMasterTorlalioModels.VisibleIndex = 7;
            // 
            // gcolMTTorlalioMasterModelsName
            // 
            this.gcolMTTorlalioMasterModelsName.Caption = "车型名称";
            this.gcolMTTorlalioMasterModelsName.Name = "gcolMTTorlalioMasterModelsName";
            this.gcolMTTorlalioMasterModelsName.ColumnEdit = this.repositoryitemMTTorlalioMasterModelsName;
            this.gcolMTTorlalioMasterModelsName.Visible = true;
            this.gcolMTTorlalioMasterModelsName.FieldName = "ModelsName";
            this.gcolMTTorlalioMasterModelsName.VisibleIndex = 8;
            // 
            // gcolMTTorlalioMasterProductId
            // 
            this.gcolMTTorlalioMasterProductId.Caption = "产品编码";
            this.gcolMTTorlalioMasterProductId.Name = "gcolMTTorlalioMasterProductId";
            this.gcolMTTorlalioMasterProductId.ColumnEdit = this.repositoryitemMTTorlalioMasterProductId;
            this.gcolMTTorlalioMasterProductId.Visible = true;
            this.gcolMTTorlalioMasterProductId.FieldName = "ProductId";
            this.gcolMTTorlalioMasterProductId.VisibleIndex = 9;
            // 
            // gcolMTTorlalioMasterProductName
            // 
            this.gcolMTTorlalioMasterProductName.Caption = "产品名称";
            this.gcolMTTorlalioMasterProductName.Name = "gcolMTTorlalioMasterProductName";
            this.gcolMTTorlalioMasterProductName.ColumnEdit = this.repositoryitemMTTorlalioMasterProductName;
            this.gcolMTTorlalioMasterProductName.Visible = true;
            this.gcolMTTorlalioMasterProductName.FieldName = "ProductName";
            this.gcolMTTorlalioMasterProductName.VisibleIndex = 10;
            // 
            // gcolMTTorlalioMasterGradesType
            // 
            this.gcolMTTorlalioMasterGradesType.Caption = "档次";
            this.gcolMTTorlalioMasterGradesType.Name = "gcolMTTorlalioMasterGradesType";
            this.gcolMTTorlalioMasterGradesType.ColumnEdit = this.repositoryitemMTTorlalioMasterGradesType;
            this.gcolMTTorlalioMasterGradesType.Visible = true;
            this.gcolMTTorlalioMasterGradesType.FieldName = "GradesType";
            this.gcolMTTorlalioMasterGradesType.VisibleIndex = 11;
            // 
            // gcolMTTorlalioMasterConfiguration
            // 
            this.gcolMTTorlalioMasterConfiguration.Caption = "配置";
            this.gcolMTTorlalioMasterConfiguration.Name = "gcolMTTorlalioMasterConfiguration";
            this.gcolMTTorlalioMasterConfiguration.ColumnEdit = this.repositoryitemMTTorlalioMasterConfiguration;
            this.gcolMTTorlalioMasterConfiguration.Visible = true;
            this.gcolMTTorlalioMasterConfiguration.FieldName = "Configuration";
            this.gcolMTTorlalioMasterConfiguration.VisibleIndex = 12;
            // 
            // gcolMTTorlalioMasterColorCode
            // 
            this.gcolMTTorlalioMasterColorCode.Caption = "颜色代码";
            this.gcolMTTorlalioMasterColorCode.Name = "gcolMTTorlalioMasterColorCode";
            this.gcolMTTorlalioMasterColorCode.ColumnEdit = this.repositoryitemMTTorlalioMasterColorCode;
            this.gcolMTTorlalioMasterColorCode.Visible = true;
            this.gcolMTTorlalioMasterColorCode.FieldName = "ColorCode";
            this.gcolMTTorlalioMasterColorCode.VisibleIndex = 13;
            // 
            // gcolMTTorlalioMasterTorlalioColor
            // 
            this.gcolMTTorlalioMasterTorlalioColor.Caption = "颜色";
            this.gcolMTTorlalioMasterTorlalioColor.Name = "gcolMTTorlalioMasterTorlalioColor";
            this.gcolMTTorlalioMasterTorlalioColor.ColumnEdit = this.repositoryitemMTTorlalioMasterTorlalioColor;
            this.gcolMTTorlalioMasterTorlalioColor.Visible = true;
            this.gcolMTTorlalioMasterTorlalioColor.FieldName = "TorlalioColor";
            this.gcolMTTorlalioMasterTorlalioColor.VisibleIndex = 14;
            // 
            // gcolMTTorlalioMasterPackageNumber
            // 
            this.gcolMTTorlalioMasterPackageNumber.Caption = "包装箱号";
            this.gcolMTTorlalioMasterPackageNumber.Name = "gcolMTTorlalioMasterPackageNumber";
            this.gcolMTTorlalioMasterPackageNumber.ColumnEdit = this.repositoryitemMTTorlalioMasterPackageNumber;
            this.gcolMTTorlalioMasterPackageNumber.Visible = true;
            this.gcolMTTorlalioMasterPackageNumber.FieldName = "PackageNumber";
            this.gcolMTTorlalioMasterPackageNumber.VisibleIndex = 15;
            // 
            // gcolMTTorlalioMasterCertificationNumber
            // 
            this.gcolMTTorlalioMasterCertificationNumber.Caption = "合格证号";
            this.gcolMTTorlalioMasterCertificationNumber.Name = "gcolMTTorlalioMasterCertificationNumber";
            this.gcolMTTorlalioMasterCertificationNumber.ColumnEdit = this.repositoryitemMTTorlalioMasterCertificationNumber;
            this.gcolMTTorlalioMasterCertificationNumber.Visible = true;
            this.gcolMTTorlalioMasterCertificationNumber.FieldName = "CertificationNumber";
            this.gcolMTTorlalioMasterCertificationNumber.VisibleIndex = 16;
            // 
            // gcolMTTorlalioMasterProcurementPrices
            // 
            this.gcolMTTorlalioMasterProcurementPrices.Caption = "采购价";
            this.gcolMTTorlalioMasterProcurementPrices.Name = "gcolMTTorlalioMasterProcurementPrices";
            this.gcolMTTorlalioMasterProcurementPrices.ColumnEdit = this.repositoryitemMTTorlalioMasterProcurementPrices;
            this.gcolMTTorlalioMasterProcurementPrices.Visible = true;
            this.gcolMTTorlalioMasterProcurementPrices.FieldName = "ProcurementPrices";
            this.gcolMTTorlalioMasterProcurementPrices.VisibleIndex = 17;
            // 
            // gcolMTTorlalioMasterSalesPrices
            // 
            this.gcolMTTorlalioMasterSalesPrices.Caption = "销售价";
            this.gcolMTTorlalioMasterSalesPrices.Name = "gcolMTTorlalioMasterSalesPrices";
            this.gcolMTTorlalioMasterSalesPrices.ColumnEdit = this.repositoryitemMTTorlalioMasterSalesPrices;
            this.gcolMTTorlalioMasterSalesPrices.Visible = true;
            this.gcolMTTorlalioMasterSalesPrices.FieldName = "SalesPrices";
            this.gcolMTTorlalioMasterSalesPrices.VisibleIndex = 18;
            // 
            // gcolMTTorlalioMasterRetailPrices
            // 
            this.gcolMTTorlalioMasterRetailPrices.Caption = "零售价";
            this.gcolMTTorlalioMasterRetailPrices.Name = "gcolMTTorlalioMasterRetailPrices";
            this.gcolMTTorlalioMasterRetailPrices.ColumnEdit = this.repositoryitemMTTorlalioMasterRetailPrices;
            this.gcolMTTorlalioMasterRetailPrices.Visible = true;
            this.gcolMTTorlalioMasterRetailPrices.FieldName = "RetailPrices";
            this.gcolMTTorlalioMasterRetailPrices.VisibleIndex = 19;
            // 
            // gcolMTTorlalioMasterControlCompany
            // 
            this.gcolMTTorlalioMasterControlCompany.Caption = "责任公司";
            this.gcolMTTorlalioMasterControlCompany.Name = "gcolMTTorlalioMasterControlCompany";
            this.gcolMTTorlalioMasterControlCompany.ColumnEdit = this.repositoryitemMTTorlalioMasterControlCompany;
            this.gcolMTTorlalioMasterControlCompany.Visible = true;
            this.gcolMTTorlalioMasterControlCompany.FieldName = "ControlCompany";
            this.gcolMTTorlalioMasterControlCompany.VisibleIndex = 20;
            // 
            // gcolMTTorlalioMasterControlWarehouse
            // 
            this.gcolMTTorlalioMasterControlWarehouse.Caption = "责任仓库";
            this.gcolMTTorlalioMasterControlWarehouse.Name = "gcolMTTorlalioMasterControlWarehouse";
            this.gcolMTTorlalioMasterControlWarehouse.ColumnEdit = this.repositoryitemMTTorlalioMasterControlWarehouse;
            this.gcolMTTorlalioMasterControlWarehouse.Visible = true;
            this.gcolMTTorlalioMasterControlWarehouse.FieldName = "ControlWarehouse";
            this.gcolMTTorlalioMasterControlWarehouse.VisibleIndex = 21;
            // 
            // gcolMTTorlalioMasterPurchaseOrderNo
            // 
            this.gcolMTTorlalioMasterPurchaseOrderNo.Caption = "采购单号";
            this.gcolMTTorlalioMasterPurchaseOrderNo.Name = "gcolMTTorlalioMasterPurchaseOrderNo";
            this.gcolMTTorlalioMasterPurchaseOrderNo.ColumnEdit = this.repositoryitemMTTorlalioMasterPurchaseOrderNo;
            this.gcolMTTorlalioMasterPurchaseOrderNo.Visible = true;
            this.gcolMTTorlalioMasterPurchaseOrderNo.FieldName = "PurchaseOrderNo";
            this.gcolMTTorlalioMasterPurchaseOrderNo.VisibleIndex = 22;
            // 
            // gcolMTTorlalioMasterSaleBookingNo
            // 
            this.gcolMTTorlalioMasterSaleBookingNo.Caption = "销售单号";
            this.gcolMTTorlalioMasterSaleBookingNo.Name = "gcolMTTorlalioMasterSaleBookingNo";
            this.gcolMTTorlalioMasterSaleBookingNo.ColumnEdit = this.repositoryitemMTTorlalioMasterSaleBookingNo;
            this.gcolMTTorlalioMasterSaleBookingNo.Visible = true;
            this.gcolMTTorlalioMasterSaleBookingNo.FieldName = "SaleBookingNo";
            this.gcolMTTorlalioMasterSaleBookingNo.VisibleIndex = 23;
            // 
            // gcolMTTorlalioMasterRetailBookingNo
            // 
            this.gcolMTTorlalioMasterRetailBookingNo.Caption = "零售单号";
            this.gcolMTTorlalioMasterRetailBookingNo.Name = "gcolMTTorlalioMasterRetailBookingNo";
            this.gcolMTTorlalioMasterRetailBookingNo.ColumnEdit = this.repositoryitemMTTorlalioMasterRetailBookingNo;
            this.gcolMTTorlalioMasterRetailBookingNo.Visible = true;
            this.gcolMTTorlalioMasterRetailBookingNo.FieldName = "RetailBookingNo";
            this.gcolMTTorlalioMasterRetailBookingNo.VisibleIndex = 24;
            // 
            // gcolMTTorlalioMasterOutgoingDate
            // 
            this.gcolMTTorlalioMasterOutgoingDate.Caption = "生产日期";
            this.gcolMTTorlalioMasterOutgoingDate.Name = "gcolMTTorlalioMasterOutgoingDate";
            this.gcolMTTorlalioMasterOutgoingDate.ColumnEdit = this.repositoryitemMTTorlalioMasterOutgoingDate;
            this.gcolMTTorlalioMasterOutgoingDate.Visible = true;
            this.gcolMTTorlalioMasterOutgoingDate.FieldName = "OutgoingDate";
            this.gcolMTTorlalioMasterOutgoingDate.VisibleIndex = 25;
            // 
            // gcolMTTorlalioMasterProcurementDate
            // 
            this.gcolMTTorlalioMasterProcurementDate.Caption = "采购日期";
            this.gcolMTTorlalioMasterProcurementDate.Name = "gcolMTTorlalioMasterProcurementDate";
            this.gcolMTTorlalioMasterProcurementDate.ColumnEdit = this.repositoryitemMTTorlalioMasterProcurementDate;
            this.gcolMTTorlalioMasterProcurementDate.Visible = true;
            this.gcolMTTorlalioMasterProcurementDate.FieldName = "ProcurementDate";
            this.gcolMTTorlalioMasterProcurementDate.VisibleIndex = 26;
            // 
            // gcolMTTorlalioMasterStorageDate
            // 
            this.gcolMTTorlalioMasterStorageDate.Caption = "入库日期";
            this.gcolMTTorlalioMasterStorageDate.Name = "gcolMTTorlalioMasterStorageDate";
            this.gcolMTTorlalioMasterStorageDate.ColumnEdit = this.repositoryitemMTTorlalioMasterStorageDate;
            this.gcolMTTorlalioMasterStorageDate.Visible = true;
            this.gcolMTTorlalioMasterStorageDate.FieldName = "StorageDate";
            this.gcolMTTorlalioMasterStorageDate.VisibleIndex = 27;
            // 
            // gcolMTTorlalioMasterSalesDate
            // 
            this.gcolMTTorlalioMasterSalesDate.Caption = "销售日期";
            this.gcolMTTorlalioMasterSalesDate.Name = "gcolMTTorlalioMasterSalesDate";
            this.gcolMTTorlalioMasterSalesDate.ColumnEdit = this.repositoryitemMTTorlalioMasterSalesDate;
            this.gcolMTTorlalioMasterSalesDate.Visible = true;
            this.gcolMTTorlalioMasterSalesDate.FieldName = "SalesDate";
            this.gcolMTTorlalioMasterSalesDate.VisibleIndex = 28;
            // 
            // gcolMTTorlalioMasterRetailDate
            // 
            this.gcolMTTorlalioMasterRetailDate.Caption = "零售日期";
            this.gcolMTTorlalioMasterRetailDate.Name = "gcolMTTorlalioMasterRetailDate";
            this.gcolMTTorlalioMasterRetailDate.ColumnEdit = this.repositoryitemMTTorlalioMasterRetailDate;
            this.gcolMTTorlalioMasterRetailDate.Visible = true;
            this.gcolMTTorlalioMasterRetailDate.FieldName = "RetailDate";
            this.gcolMTTorlalioMasterRetailDate.VisibleIndex = 29;
            // 
            // gcolMTTorlalioMasterEquipmentStatus
            // 
            this.gcolMTTorlalioMasterEquipmentStatus.Caption = "机车状态";
            this.gcolMTTorlalioMasterEquipmentStatus.Name = "gcolMTTorlalioMasterEquipmentStatus";
            this.gcolMTTorlalioMasterEquipmentStatus.ColumnEdit = this.repositoryitemMTTorlalioMasterEquipmentStatus;
            this.gcolMTTorlalioMasterEquipmentStatus.Visible = true;
            this.gcolMTTorlalioMasterEquipmentStatus.FieldName = "EquipmentStatus";
            this.gcolMTTorlalioMasterEquipmentStatus.VisibleIndex = 30;
            // 
            // gcolMTTorlalioMasterInBookingNo
            // 
            this.gcolMTTorlalioMasterInBookingNo.Caption = "入库单号";
            this.gcolMTTorlalioMasterInBookingNo.Name = "gcolMTTorlalioMasterInBookingNo";
            this.gcolMTTorlalioMasterInBookingNo.ColumnEdit = this.repositoryitemMTTorlalioMasterInBookingNo;
            this.gcolMTTorlalioMasterInBookingNo.Visible = true;
            this.gcolMTTorlalioMasterInBookingNo.FieldName = "InBookingNo";
            this.gcolMTTorlalioMasterInBookingNo.VisibleIndex = 31;
            // 
            // gcolMTTorlalioMasterOutBookingNo
            // 
            this.gcolMTTorlalioMasterOutBookingNo.Caption = "出库单号";
            this.gcolMTTorlalioMasterOutBookingNo.Name = "gcolMTTorlalioMasterOutBookingNo";
            this.gcolMTTorlalioMasterOutBookingNo.ColumnEdit = this.repositoryitemMTTorlalioMasterOutBookingNo;
            this.gcolMTTorlalioMasterOutBookingNo.Visible = true;
            this.gcolMTTorlalioMasterOutBookingNo.FieldName = "OutBookingNo";
            this.gcolMTTorlalioMasterOutBookingNo.VisibleIndex = 32;
            // 
            // gcolMTTorlalioMasterBuyersCode
            // 
            this.gcolMTTorlalioMasterBuyersCode.Caption = "买家代码";
            this.gcolMTTorlalioMasterBuyersCode.Name = "gcolMTTorlalioMasterBuyersCode";
            this.gcolMTTorlalioMasterBuyersCode.ColumnEdit = this.repositoryitemMTTorlalioMasterBuyersCode;
            this.gcolMTTorlalioMasterBuyersCode.Visible = true;
            this.gcolMTTorlalioMasterBuyersCode.FieldName = "BuyersCode";
            this.gcolMTTorlalioMasterBuyersCode.VisibleIndex = 33;
            // 
            // gcolMTTorlalioMasterBuyersName
            // 
            this.gcolMTTorlalioMasterBuyersName.Caption = "买家名称";
            this.gcolMTTorlalioMasterBuyersName.Name = "gcolMTTorlalioMasterBuyersName";
            this.gcolMTTorlalioMasterBuyersName.ColumnEdit = this.repositoryitemMTTorlalioMasterBuyersName;
            this.gcolMTTorlalioMasterBuyersName.Visible = true;
            this.gcolMTTorlalioMasterBuyersName.FieldName = "BuyersName";
            this.gcolMTTorlalioMasterBuyersName.VisibleIndex = 34;
            // 
            // gcolMTTorlalioMasterInventoryStatus
            // 
            this.gcolMTTorlalioMasterInventoryStatus.Caption = "库存状态";
            this.gcolMTTorlalioMasterInventoryStatus.Name = "gcolMTTorlalioMasterInventoryStatus";
            this.gcolMTTorlalioMasterInventoryStatus.ColumnEdit = this.repositoryitemMTTorlalioMasterInventoryStatus;
            this.gcolMTTorlalioMasterInventoryStatus.Visible = true;
            this.gcolMTTorlalioMasterInventoryStatus.FieldName = "InventoryStatus";
            this.gcolMTTorlalioMasterInventoryStatus.VisibleIndex = 35;
            // 
            // gcolMTTorlalioMasterIsOwner
            // 
            this.gcolMTTorlalioMasterIsOwner.Caption = "自有销售车辆";
            this.gcolMTTorlalioMasterIsOwner.Name = "gcolMTTorlalioMasterIsOwner";
            this.gcolMTTorlalioMasterIsOwner.ColumnEdit = this.repositoryitemMTTorlalioMasterIsOwner;
            this.gcolMTTorlalioMasterIsOwner.Visible = true;
            this.gcolMTTorlalioMasterIsOwner.FieldName = "IsOwner";
            this.gcolMTTorlalioMasterIsOwner.VisibleIndex = 36;
            // 
            // gcolMTTorlalioMasterCreateUser
            // 
            this.gcolMTTorlalioMasterCreateUser.Caption = "创建用户";
            this.gcolMTTorlalioMasterCreateUser.Name = "gcolMTTorlalioMasterCreateUser";
            this.gcolMTTorlalioMasterCreateUser.ColumnEdit = this.repositoryitemMTTorlalioMasterCreateUser;
            this.gcolMTTorlalioMasterCreateUser.Visible = true;
            this.gcolMTTorlalioMasterCreateUser.FieldName = "CreateUser";
            this.gcolMTTorlalioMasterCreateUser.VisibleIndex = 37;
            // 
            // gcolMTTorlalioMasterCreateDatetime
            // 
            this.gcolMTTorlalioMasterCreateDatetime.Caption = "创建日期";
            this.gcolMTTorlalioMasterCreateDatetime.Name = "gcolMTTorlalioMasterCreateDatetime";
            this.gcolMTTorlalioMasterCreateDatetime.ColumnEdit = this.repositoryitemMTTorlalioMasterCreateDatetime;
            this.gcolMTTorlalioMasterCreateDatetime.Visible = true;
            this.gcolMTTorlalioMasterCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMTTorlalioMasterCreateDatetime.VisibleIndex = 38;
            // 
            // gcolMTTorlalioMasterLastUpdateUser
            // 
            this.gcolMTTorlalioMasterLastUpdateUser.Caption = "修改用户";
            this.gcolMTTorlalioMasterLastUpdateUser.Name = "gcolMTTorlalioMasterLastUpdateUser";
            this.gcolMTTorlalioMasterLastUpdateUser.ColumnEdit = this.repositoryitemMTTorlalioMasterLastUpdateUser;
            this.gcolMTTorlalioMasterLastUpdateUser.Visible = true;
            this.gcolMTTorlalioMasterLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMTTorlalioMasterLastUpdateUser.VisibleIndex = 39;
            // 
            // gcolMTTorlalioMasterLastUpdateDatetime
            // 
            this.gcolMTTorlalioMasterLastUpdateDatetime.Caption = "修改日期";
            this.gcolMTTorlalioMasterLastUpdateDatetime.Name = "gcolMTTorlalioMasterLastUpdateDatetime";
            this.gcolMTTorlalioMasterLastUpdateDatetime.ColumnEdit = this.repositoryitemMTTorlalioMasterLastUpdateDatetime;
            this.gcolMTTorlalioMasterLastUpdateDatetime.Visible = true;
            this.gcolMTTorlalioMasterLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMTTorlalioMasterLastUpdateDatetime.VisibleIndex = 40;
            // 
            // repositoryitemMTTorlalioMasterChassisNumber
            // 
            this.repositoryitemMTTorlalioMasterChassisNumber.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterChassisNumber.Name = "repositoryitemMTTorlalioMasterChassisNumber";
            // 
            // repositoryitemMTTorlalioMasterCardID
            // 
            this.repositoryitemMTTorlalioMasterCardID.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterCardID.Name = "repositoryitemMTTorlalioMasterCardID";
            // 
            // repositoryitemMTTorlalioMasterEngineNumber
            // 
            this.repositoryitemMTTorlalioMasterEngineNumber.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterEngineNumber.Name = "repositoryitemMTTorlalioMasterEngineNumber";
            // 
            // repositoryitemMTTorlalioMasterTorlalioBrand
            // 
            this.repositoryitemMTTorlalioMasterTorlalioBrand.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterTorlalioBrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterTorlalioBrand.Name = "repositoryitemMTTorlalioMasterTorlalioBrand";
            this.repositoryitemMTTorlalioMasterTorlalioBrand.NullText = "";
            // 
            // repositoryitemMTTorlalioMasterTorlalioSeries
            // 
            this.repositoryitemMTTorlalioMasterTorlalioSeries.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterTorlalioSeries.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterTorlalioSeries.Name = "repositoryitemMTTorlalioMasterTorlalioSeries";
            this.repositoryitemMTTorlalioMasterTorlalioSeries.NullText = "";
            // 
            // repositoryitemMTTorlalioMasterTorlalioCategory
            // 
            this.repositoryitemMTTorlalioMasterTorlalioCategory.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterTorlalioCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterTorlalioCategory.Name = "repositoryitemMTTorlalioMasterTorlalioCategory";
            this.repositoryitemMTTorlalioMasterTorlalioCategory.NullText = "";
            // 
            // repositoryitemMTTorlalioMasterTorlalioModels
            // 
            this.repositoryitemMTTorlalioMasterTorlalioModels.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterTorlalioModels.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterTorlalioModels.Name = "repositoryitemMTTorlalioMasterTorlalioModels";
            this.repositoryitemMTTorlalioMasterTorlalioModels.NullText = "";
            // 
            // repositoryitemMTTorlalioMasterModelsName
            // 
            this.repositoryitemMTTorlalioMasterModelsName.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterModelsName.Name = "repositoryitemMTTorlalioMasterModelsName";
            // 
            // repositoryitemMTTorlalioMasterProductId
            // 
            this.repositoryitemMTTorlalioMasterProductId.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterProductId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterProductId.Name = "repositoryitemMTTorlalioMasterProductId";
            this.repositoryitemMTTorlalioMasterProductId.NullText = "";
            // 
            // repositoryitemMTTorlalioMasterProductName
            // 
            this.repositoryitemMTTorlalioMasterProductName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterProductName.Name = "repositoryitemMTTorlalioMasterProductName";
            // 
            // repositoryitemMTTorlalioMasterGradesType
            // 
            this.repositoryitemMTTorlalioMasterGradesType.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterGradesType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterGradesType.Name = "repositoryitemMTTorlalioMasterGradesType";
            this.repositoryitemMTTorlalioMasterGradesType.NullText = "";
            // 
            // repositoryitemMTTorlalioMasterConfiguration
            // 
            this.repositoryitemMTTorlalioMasterConfiguration.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterConfiguration.Name = "repositoryitemMTTorlalioMasterConfiguration";
            // 
            // repositoryitemMTTorlalioMasterColorCode
            // 
            this.repositoryitemMTTorlalioMasterColorCode.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterColorCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterColorCode.Name = "repositoryitemMTTorlalioMasterColorCode";
            this.repositoryitemMTTorlalioMasterColorCode.NullText = "";
            // 
            // repositoryitemMTTorlalioMasterTorlalioColor
            // 
            this.repositoryitemMTTorlalioMasterTorlalioColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterTorlalioColor.Name = "repositoryitemMTTorlalioMasterTorlalioColor";
            // 
            // repositoryitemMTTorlalioMasterPackageNumber
            // 
            this.repositoryitemMTTorlalioMasterPackageNumber.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterPackageNumber.Name = "repositoryitemMTTorlalioMasterPackageNumber";
            // 
            // repositoryitemMTTorlalioMasterCertificationNumber
            // 
            this.repositoryitemMTTorlalioMasterCertificationNumber.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterCertificationNumber.Name = "repositoryitemMTTorlalioMasterCertificationNumber";
            // 
            // repositoryitemMTTorlalioMasterProcurementPrices
            // 
            this.repositoryitemMTTorlalioMasterProcurementPrices.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterProcurementPrices.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTTorlalioMasterProcurementPrices.Name = "repositoryitemMTTorlalioMasterProcurementPrices";
            // 
            // repositoryitemMTTorlalioMasterSalesPrices
            // 
            this.repositoryitemMTTorlalioMasterSalesPrices.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterSalesPrices.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTTorlalioMasterSalesPrices.Name = "repositoryitemMTTorlalioMasterSalesPrices";
            // 
            // repositoryitemMTTorlalioMasterRetailPrices
            // 
            this.repositoryitemMTTorlalioMasterRetailPrices.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterRetailPrices.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTTorlalioMasterRetailPrices.Name = "repositoryitemMTTorlalioMasterRetailPrices";
            // 
            // repositoryitemMTTorlalioMasterControlCompany
            // 
            this.repositoryitemMTTorlalioMasterControlCompany.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterControlCompany.Name = "repositoryitemMTTorlalioMasterControlCompany";
            // 
            // repositoryitemMTTorlalioMasterControlWarehouse
            // 
            this.repositoryitemMTTorlalioMasterControlWarehouse.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterControlWarehouse.Name = "repositoryitemMTTorlalioMasterControlWarehouse";
            // 
            // repositoryitemMTTorlalioMasterPurchaseOrderNo
            // 
            this.repositoryitemMTTorlalioMasterPurchaseOrderNo.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterPurchaseOrderNo.Name = "repositoryitemMTTorlalioMasterPurchaseOrderNo";
            // 
            // repositoryitemMTTorlalioMasterSaleBookingNo
            // 
            this.repositoryitemMTTorlalioMasterSaleBookingNo.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterSaleBookingNo.Name = "repositoryitemMTTorlalioMasterSaleBookingNo";
            // 
            // repositoryitemMTTorlalioMasterRetailBookingNo
            // 
            this.repositoryitemMTTorlalioMasterRetailBookingNo.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterRetailBookingNo.Name = "repositoryitemMTTorlalioMasterRetailBookingNo";
            // 
            // repositoryitemMTTorlalioMasterOutgoingDate
            // 
            this.repositoryitemMTTorlalioMasterOutgoingDate.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterOutgoingDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterOutgoingDate.Name = "repositoryitemMTTorlalioMasterOutgoingDate";
            // 
            // repositoryitemMTTorlalioMasterProcurementDate
            // 
            this.repositoryitemMTTorlalioMasterProcurementDate.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterProcurementDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterProcurementDate.Name = "repositoryitemMTTorlalioMasterProcurementDate";
            // 
            // repositoryitemMTTorlalioMasterStorageDate
            // 
            this.repositoryitemMTTorlalioMasterStorageDate.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterStorageDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterStorageDate.Name = "repositoryitemMTTorlalioMasterStorageDate";
            // 
            // repositoryitemMTTorlalioMasterSalesDate
            // 
            this.repositoryitemMTTorlalioMasterSalesDate.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterSalesDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterSalesDate.Name = "repositoryitemMTTorlalioMasterSalesDate";
            // 
            // repositoryitemMTTorlalioMasterRetailDate
            // 
            this.repositoryitemMTTorlalioMasterRetailDate.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterRetailDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterRetailDate.Name = "repositoryitemMTTorlalioMasterRetailDate";
            // 
            // repositoryitemMTTorlalioMasterEquipmentStatus
            // 
            this.repositoryitemMTTorlalioMasterEquipmentStatus.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterEquipmentStatus.Name = "repositoryitemMTTorlalioMasterEquipmentStatus";
            // 
            // repositoryitemMTTorlalioMasterInBookingNo
            // 
            this.repositoryitemMTTorlalioMasterInBookingNo.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterInBookingNo.Name = "repositoryitemMTTorlalioMasterInBookingNo";
            // 
            // repositoryitemMTTorlalioMasterOutBookingNo
            // 
            this.repositoryitemMTTorlalioMasterOutBookingNo.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterOutBookingNo.Name = "repositoryitemMTTorlalioMasterOutBookingNo";
            // 
            // repositoryitemMTTorlalioMasterBuyersCode
            // 
            this.repositoryitemMTTorlalioMasterBuyersCode.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterBuyersCode.Name = "repositoryitemMTTorlalioMasterBuyersCode";
            // 
            // repositoryitemMTTorlalioMasterBuyersName
            // 
            this.repositoryitemMTTorlalioMasterBuyersName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterBuyersName.Name = "repositoryitemMTTorlalioMasterBuyersName";
            // 
            // repositoryitemMTTorlalioMasterInventoryStatus
            // 
            this.repositoryitemMTTorlalioMasterInventoryStatus.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterInventoryStatus.Name = "repositoryitemMTTorlalioMasterInventoryStatus";
            // 
            // repositoryitemMTTorlalioMasterIsOwner
            // 
            this.repositoryitemMTTorlalioMasterIsOwner.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterIsOwner.Name = "repositoryitemMTTorlalioMasterIsOwner";
            // 
            // repositoryitemMTTorlalioMasterCreateUser
            // 
            this.repositoryitemMTTorlalioMasterCreateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterCreateUser.Name = "repositoryitemMTTorlalioMasterCreateUser";
            // 
            // repositoryitemMTTorlalioMasterCreateDatetime
            // 
            this.repositoryitemMTTorlalioMasterCreateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterCreateDatetime.Name = "repositoryitemMTTorlalioMasterCreateDatetime";
            // 
            // repositoryitemMTTorlalioMasterLastUpdateUser
            // 
            this.repositoryitemMTTorlalioMasterLastUpdateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterLastUpdateUser.Name = "repositoryitemMTTorlalioMasterLastUpdateUser";
            // 
            // repositoryitemMTTorlalioMasterLastUpdateDatetime
            // 
            this.repositoryitemMTTorlalioMasterLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioMasterLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioMasterLastUpdateDatetime.Name = "repositoryitemMTTorlalioMasterLastUpdateDatetime";
            // 
            // AuthorizProvider
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            // 
            // ctlMTTorlalioMasterGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlMTTorlalioMasterGridControl";
            this.Text = "摩托车档案列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterChassisNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterCardID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterEngineNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterTorlalioBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterTorlalioSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterTorlalioCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterTorlalioModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterModelsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterProductId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterGradesType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterColorCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterTorlalioColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterPackageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterCertificationNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterProcurementPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterSalesPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterRetailPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterControlCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterControlWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterPurchaseOrderNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterSaleBookingNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterRetailBookingNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterOutgoingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterProcurementDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterStorageDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterSalesDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterRetailDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterEquipmentStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterInBookingNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterOutBookingNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterBuyersCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterBuyersName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterInventoryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterIsOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioMasterLastUpdateDatetime)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// 是否启用查询选择框
        /// </summary>
        public bool EnableEdit {
            // A plain stored flag that starts false. Setting it changes no editor or grid option
            // inside this control.
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        /// <summary>
        /// 窗口初始化
        /// 获取控件信息，如：数据字典控件
        /// </summary>
        protected override void OnLoadEx(EventArgs e) {
            // The base load logic runs before the handler is attached and the lookup editors are
            // filled.
            base.OnLoadEx(e);
            // The handler is on the whole GridControl, not on a row. A double-click on a header or
            // on empty space also reaches it, and it then acts on whichever row is focused at that
            // moment.
            GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
            // Each call pairs a provider type with one lookup editor, and all seven calls pass the
            // same two flags. These seven cover every lookup editor declared in the control.
            // Because NullText is empty, a null code shows as a blank cell instead of a
            // placeholder.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioBrandProvider), repositoryitemMTTorlalioMasterTorlalioBrand, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioSeriesProvider), repositoryitemMTTorlalioMasterTorlalioSeries, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioCategoryProvider), repositoryitemMTTorlalioMasterTorlalioCategory, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioModelsProvider), repositoryitemMTTorlalioMasterTorlalioModels, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioProductProvider), repositoryitemMTTorlalioMasterProductId, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDGradesTypeViewProvider), repositoryitemMTTorlalioMasterGradesType, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioColorProvider), repositoryitemMTTorlalioMasterColorCode, true, false);
        }
        /// <summary>
        /// 打开详细页面
        /// </summary>
        private void GridControl_DoubleClick(object sender, EventArgs e) {
            // RowCount counts the rows the view currently shows. So an auto-filter that hides
            // every row also leads to the add-new path rather than the edit path.
            if (GridView.RowCount == 0) {//如果列表没有数据时
                // A fresh entity is passed to the form. After OK, this same object is added to the
                // collection, so whatever the form set on it is what appears in the grid.
                MTTorlalioMaster entity = new MTTorlalioMaster();
                // On any result other than OK, nothing is added and the new entity is simply
                // dropped.
                if (ShowDialogEx(typeof(SYSATIX.Client.Detail.frmMTTorlalioMaster), entity) == DialogResult.OK) {//添加输入界面
                    //添加、删除行时，需手动拨动datasource
                    if (GridControl.DataSource is PersistenceCollection<BRAMENEX.Entity.MTTorlalioMaster>) {
                        // The saved record is appended only when the data source is a
                        // PersistenceCollection of MTTorlalioMaster. With any other source the record
                        // is saved but the grid does not show it until the list is reloaded.
                        PersistenceCollection<BRAMENEX.Entity.MTTorlalioMaster> p = (PersistenceCollection<BRAMENEX.Entity.MTTorlalioMaster>)GridControl.DataSource;
                        // Adding to the bound collection, not to the view, is what makes the new
                        // record appear through the grid's data binding.
                        if (p != null)
                            p.Add(entity);
                    }
                }
            }
            else if (GridView.FocusedRowHandle > -1) {
                // Group rows have negative handles and no focused row gives a negative handle too,
                // so this branch only ever sees data rows. The "as" cast gives null if the bound
                // row is not an MTTorlalioMaster, and that null is what reaches the detail form.
                MTTorlalioMaster entity = GridView.GetRow(GridView.FocusedRowHandle) as MTTorlalioMaster;
                // The dialog result is not checked here, and no add, remove or refresh of the data
                // source follows. The row keeps the same entity object that was handed to the
                // form.
                ShowDialogEx(typeof(SYSATIX.Client.Detail.frmMTTorlalioMaster), entity);//打开信息修改界面
            }
        }
    }
}
