/*
 * A list window, built on TableEdite, that shows MTPart records in a DevExpress grid with 24
 * columns, each bound by FieldName to a record property. The constructor builds the designer
 * layout and then sets CollectionType to a PersistenceCollection of MTPart. At load time, after
 * the base load has run, it subscribes a double-click handler on the grid and starts asynchronous
 * filling of the five lookup editors. The grid and its view are handed to the base class through
 * the GridControl and MainView properties at the end of InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using G2.Factory;
using G2.Glob;
using ALLATRO.Persistence;
using ALLATRO.UI;
using ALLATRO.UI.Provider;
using ALLATRO.Utils;
using SYSATIX.Client.Provider;
using SYSATIX.Entity;
namespace SYSATIX.Client.Grid
{
    ///<summary>
    ///配件列表
    ///</summary>
    public class frmMTPartGrid : TableEdite
    {
        /// <summary>
        /// Backing field for EnableEdit; it starts false, so new and edit stay off unless a caller
        /// sets the property.
        /// </summary>
        private bool enableEdit = false;

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Filled by InitializeComponent and released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmMTPartGrid()
            : base()
        {
            // The designer layout is built first, and CollectionType is set only after it, once
            // the grid and columns exist; InitializeComponent is virtual, so a subclass override
            // runs here instead.
            InitializeComponent();
            CollectionType = typeof(PersistenceCollection<MTPart>);
        }

        /// <summary>
        /// 是否允许新建编辑
        /// </summary>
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


        protected override void OnLoadEx(EventArgs e)
        {
            // The base load runs before the double-click handler is attached and before the lookup
            // sources start filling.
            base.OnLoadEx(e);
            gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);

            // 初始化下拉数据源(异步)
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioBrandProvider), repositoryitemMTPartTorlalioBrand, true, true);
            // Standard type, ABC, unit and package type follow the brand lookup pattern, each with
            // its own provider type. Loading is asynchronous, so these lists may still be empty
            // when the grid first draws. Their editors set NullText to empty, so a null value
            // shows blank instead of the DevExpress placeholder text.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(CDStandardTypeViewProvider), repositoryitemMTPartStandardType, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(CDABCTypeViewProvider), repositoryitemMTPartABC, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(CDUnitTypeViewProvider), repositoryitemMTPartUnitType, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(CDPackageTypeViewProvider), repositoryitemMTPartPackageType, true, true);
        }


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; base.Dispose is called in both cases.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMTPartGrid));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMTPartPartCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPlanNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPartName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartFactoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartStandardType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartABC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartUnitType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPackageType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartAssistantChar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartFitPart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartIssueVehicleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartUsageAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartCountPerBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartInnerFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartProcurementInnerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartMachiningCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartProcurementCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTPartPartCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTPartPlanNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTPartPartName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTPartFactoryCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTPartTorlalioBrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTPartStandardType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTPartABC = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTPartUnitType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTPartPackageType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTPartAssistantChar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTPartFitPart = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTPartIssueVehicleType = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTPartUsageAmount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTPartCountPerBox = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTPartInnerFlag = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemMTPartBarcode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTPartProcurementInnerCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTPartMachiningCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTPartProcurementCategory = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTPartRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTPartCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTPartCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTPartLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTPartLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPartCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPlanNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPartName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartFactoryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartTorlalioBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartStandardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartABC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartUnitType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPackageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartAssistantChar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartFitPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartIssueVehicleType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartUsageAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartCountPerBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartInnerFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartProcurementInnerCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartMachiningCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartProcurementCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartLastUpdateDatetime)).BeginInit();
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
            this.repositoryitemMTPartPartCode,
            this.repositoryitemMTPartPlanNo,
            this.repositoryitemMTPartPartName,
            this.repositoryitemMTPartFactoryCode,
            this.repositoryitemMTPartTorlalioBrand,
            this.repositoryitemMTPartStandardType,
            this.repositoryitemMTPartABC,
            this.repositoryitemMTPartUnitType,
            this.repositoryitemMTPartPackageType,
            this.repositoryitemMTPartAssistantChar,
            this.repositoryitemMTPartFitPart,
            this.repositoryitemMTPartIssueVehicleType,
            this.repositoryitemMTPartUsageAmount,
            this.repositoryitemMTPartCountPerBox,
            this.repositoryitemMTPartInnerFlag,
            this.repositoryitemMTPartBarcode,
            this.repositoryitemMTPartProcurementInnerCode,
            this.repositoryitemMTPartMachiningCode,
            this.repositoryitemMTPartProcurementCategory,
            this.repositoryitemMTPartRemark,
            this.repositoryitemMTPartCreateUser,
            this.repositoryitemMTPartCreateDatetime,
            this.repositoryitemMTPartLastUpdateUser,
            this.repositoryitemMTPartLastUpdateDatetime});
            this.gridControl.Size = new System.Drawing.Size(895, 322);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTPartPartCode,
            this.gcolMTPartPlanNo,
            this.gcolMTPartPartName,
            this.gcolMTPartFactoryCode,
            this.gcolMTPartTorlalioBrand,
            this.gcolMTPartStandardType,
            this.gcolMTPartABC,
            this.gcolMTPartUnitType,
            this.gcolMTPartPackageType,
            this.gcolMTPartAssistantChar,
            this.gcolMTPartFitPart,
            this.gcolMTPartIssueVehicleType,
            this.gcolMTPartUsageAmount,
            this.gcolMTPartCountPerBox,
            this.gcolMTPartInnerFlag,
            this.gcolMTPartBarcode,
            this.gcolMTPartProcurementInnerCode,
            this.gcolMTPartMachiningCode,
            this.gcolMTPartProcurementCategory,
            this.gcolMTPartRemark,
            this.gcolMTPartCreateUser,
            this.gcolMTPartCreateDatetime,
            this.gcolMTPartLastUpdateUser,
            this.gcolMTPartLastUpdateDatetime});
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
            // gcolMTPartPartCode
            // 
            this.gcolMTPartPartCode.Caption = "配件编码";
            this.gcolMTPartPartCode.Name = "gcolMTPartPartCode";
            this.gcolMTPartPartCode.ColumnEdit = this.repositoryitemMTPartPartCode;
            this.gcolMTPartPartCode.Visible = true;
            this.gcolMTPartPartCode.FieldName = "PartCode";
            this.gcolMTPartPartCode.VisibleIndex = 1;
            // 
            // gcolMTPartPlanNo
            // 
            this.gcolMTPartPlanNo.Caption = "图序";
            this.gcolMTPartPlanNo.Name = "gcolMTPartPlanNo";
            this.gcolMTPartPlanNo.ColumnEdit = this.repositoryitemMTPartPlanNo;
            this.gcolMTPartPlanNo.Visible = true;
            this.gcolMTPartPlanNo.FieldName = "PlanNo";
            this.gcolMTPartPlanNo.VisibleIndex = 2;
            // 
            // gcolMTPartPartName
            // 
            this.gcolMTPartPartName.Caption = "配件名称";
            this.gcolMTPartPartName.Name = "gcolMTPartPartName";
            this.gcolMTPartPartName.ColumnEdit = this.repositoryitemMTPartPartName;
            this.gcolMTPartPartName.Visible = true;
            this.gcolMTPartPartName.FieldName = "PartName";
            this.gcolMTPartPartName.VisibleIndex = 3;
            // 
            // gcolMTPartFactoryCode
            // 
            this.gcolMTPartFactoryCode.Caption = "工厂编码";
            this.gcolMTPartFactoryCode.Name = "gcolMTPartFactoryCode";
            this.gcolMTPartFactoryCode.ColumnEdit = this.repositoryitemMTPartFactoryCode;
            this.gcolMTPartFactoryCode.Visible = true;
            this.gcolMTPartFactoryCode.FieldName = "FactoryCode";
            this.gcolMTPartFactoryCode.VisibleIndex = 4;
            // 
            // gcolMTPartTorlalioBrand
            // 
            this.gcolMTPartTorlalioBrand.Caption = "品牌";
            this.gcolMTPartTorlalioBrand.Name = "gcolMTPartTorlalioBrand";
            this.gcolMTPartTorlalioBrand.ColumnEdit = this.repositoryitemMTPartTorlalioBrand;
            this.gcolMTPartTorlalioBrand.Visible = true;
            this.gcolMTPartTorlalioBrand.FieldName = "TorlalioBrand";
            this.gcolMTPartTorlalioBrand.VisibleIndex = 5;
            // 
            // gcolMTPartStandardType
            // 
            this.gcolMTPartStandardType.Caption = "规格";
            this.gcolMTPartStandardType.Name = "gcolMTPartStandardType";
            this.gcolMTPartStandardType.ColumnEdit = this.repositoryitemMTPartStandardType;
            this.gcolMTPartStandardType.Visible = true;
            this.gcolMTPartStandardType.FieldName = "StandardType";
            this.gcolMTPartStandardType.VisibleIndex = 6;
            // 
            // gcolMTPartABC
            // 
            this.gcolMTPartABC.Caption = "ABC分类码";
            this.gcolMTPartABC.Name = "gcolMTPartABC";
            this.gcolMTPartABC.ColumnEdit = this.repositoryitemMTPartABC;
            this.gcolMTPartABC.Visible = true;
            this.gcolMTPartABC.FieldName = "ABC";
            this.gcolMTPartABC.VisibleIndex = 7;
            // 
            // gcolMTPartUnitType
            // 
            this.gcolMTPartUnitType.Caption = "单位";
            this.gcolMTPartUnitType.Name = "gcolMTPartUnitType";
            this.gcolMTPartUnitType.ColumnEdit = this.repositoryitemMTPartUnitType;
            this.gcolMTPartUnitType.Visible = true;
            this.gcolMTPartUnitType.FieldName = "UnitType";
            this.gcolMTPartUnitType.VisibleIndex = 8;
            // 
            // gcolMTPartPackageType
            // 
            this.gcolMTPartPackageType.Caption = "包装类型";
            this.gcolMTPartPackageType.Name = "gcolMTPartPackageType";
            this.gcolMTPartPackageType.ColumnEdit = this.repositoryitemMTPartPackageType;
            this.gcolMTPartPackageType.Visible = true;
            this.gcolMTPartPackageType.FieldName = "PackageType";
            this.gcolMTPartPackageType.VisibleIndex = 9;
            // 
            // gcolMTPartAssistantChar
            // 
            this.gcolMTPartAssistantChar.Caption = "助记符";
            this.gcolMTPartAssistantChar.Name = "gcolMTPartAssistantChar";
            this.gcolMTPartAssistantChar.ColumnEdit = this.repositoryitemMTPartAssistantChar;
            this.gcolMTPartAssistantChar.Visible = true;
            this.gcolMTPartAssistantChar.FieldName = "AssistantChar";
            this.gcolMTPartAssistantChar.VisibleIndex = 10;
            // 
            // gcolMTPartFitPart
            // 
            this.gcolMTPartFitPart.Caption = "适用部位名称";
            this.gcolMTPartFitPart.Name = "gcolMTPartFitPart";
            this.gcolMTPartFitPart.ColumnEdit = this.repositoryitemMTPartFitPart;
            this.gcolMTPartFitPart.Visible = true;
            this.gcolMTPartFitPart.FieldName = "FitPart";
            this.gcolMTPartFitPart.VisibleIndex = 11;
            // 
            // gcolMTPartIssueVehicleType
            // 
            this.gcolMTPartIssueVehicleType.Caption = "适用车型";
            this.gcolMTPartIssueVehicleType.Name = "gcolMTPartIssueVehicleType";
            this.gcolMTPartIssueVehicleType.ColumnEdit = this.repositoryitemMTPartIssueVehicleType;
            this.gcolMTPartIssueVehicleType.Visible = true;
            this.gcolMTPartIssueVehicleType.FieldName = "IssueVehicleType";
            this.gcolMTPartIssueVehicleType.VisibleIndex = 12;
            // 
            // gcolMTPartUsageAmount
            // 
            this.gcolMTPartUsageAmount.Caption = "单车用量";
            this.gcolMTPartUsageAmount.Name = "gcolMTPartUsageAmount";
            this.gcolMTPartUsageAmount.ColumnEdit = this.repositoryitemMTPartUsageAmount;
            this.gcolMTPartUsageAmount.Visible = true;
            this.gcolMTPartUsageAmount.FieldName = "UsageAmount";
            this.gcolMTPartUsageAmount.VisibleIndex = 13;
            // 
            // gcolMTPartCountPerBox
            // 
            this.gcolMTPartCountPerBox.Caption = "每包装配件数";
            this.gcolMTPartCountPerBox.Name = "gcolMTPartCountPerBox";
            this.gcolMTPartCountPerBox.ColumnEdit = this.repositoryitemMTPartCountPerBox;
            this.gcolMTPartCountPerBox.Visible = true;
            this.gcolMTPartCountPerBox.FieldName = "CountPerBox";
            this.gcolMTPartCountPerBox.VisibleIndex = 14;
            // 
            // gcolMTPartInnerFlag
            // 
            this.gcolMTPartInnerFlag.Caption = "内部标志";
            this.gcolMTPartInnerFlag.Name = "gcolMTPartInnerFlag";
            this.gcolMTPartInnerFlag.ColumnEdit = this.repositoryitemMTPartInnerFlag;
            this.gcolMTPartInnerFlag.Visible = true;
            this.gcolMTPartInnerFlag.FieldName = "InnerFlag";
            this.gcolMTPartInnerFlag.VisibleIndex = 15;
            // 
            // gcolMTPartBarcode
            // 
            this.gcolMTPartBarcode.Caption = "条码编号";
            this.gcolMTPartBarcode.Name = "gcolMTPartBarcode";
            this.gcolMTPartBarcode.ColumnEdit = this.repositoryitemMTPartBarcode;
            this.gcolMTPartBarcode.Visible = true;
            this.gcolMTPartBarcode.FieldName = "Barcode";
            this.gcolMTPartBarcode.VisibleIndex = 16;
            // 
            // gcolMTPartProcurementInnerCode
            // 
            this.gcolMTPartProcurementInnerCode.Caption = "企业内码";
            this.gcolMTPartProcurementInnerCode.Name = "gcolMTPartProcurementInnerCode";
            this.gcolMTPartProcurementInnerCode.ColumnEdit = this.repositoryitemMTPartProcurementInnerCode;
            this.gcolMTPartProcurementInnerCode.Visible = true;
            this.gcolMTPartProcurementInnerCode.FieldName = "ProcurementInnerCode";
            this.gcolMTPartProcurementInnerCode.VisibleIndex = 17;
            // 
            // gcolMTPartMachiningCode
            // 
            this.gcolMTPartMachiningCode.Caption = "工时代码";
            this.gcolMTPartMachiningCode.Name = "gcolMTPartMachiningCode";
            this.gcolMTPartMachiningCode.ColumnEdit = this.repositoryitemMTPartMachiningCode;
            this.gcolMTPartMachiningCode.Visible = true;
            this.gcolMTPartMachiningCode.FieldName = "MachiningCode";
            this.gcolMTPartMachiningCode.VisibleIndex = 18;
            // 
            // gcolMTPartProcurementCategory
            // 
            this.gcolMTPartProcurementCategory.Caption = "采购品牌";
            this.gcolMTPartProcurementCategory.Name = "gcolMTPartProcurementCategory";
            this.gcolMTPartProcurementCategory.ColumnEdit = this.repositoryitemMTPartProcurementCategory;
            this.gcolMTPartProcurementCategory.Visible = true;
            this.gcolMTPartProcurementCategory.FieldName = "ProcurementCategory";
            this.gcolMTPartProcurementCategory.VisibleIndex = 19;
            // 
            // gcolMTPartRemark
            // 
            this.gcolMTPartRemark.Caption = "备注";
            this.gcolMTPartRemark.Name = "gcolMTPartRemark";
            this.gcolMTPartRemark.ColumnEdit = this.repositoryitemMTPartRemark;
            this.gcolMTPartRemark.Visible = true;
            this.gcolMTPartRemark.FieldName = "Remark";
            this.gcolMTPartRemark.VisibleIndex = 20;
            // 
            // gcolMTPartCreateUser
            // 
            this.gcolMTPartCreateUser.Caption = "创建用户";
            this.gcolMTPartCreateUser.Name = "gcolMTPartCreateUser";
            this.gcolMTPartCreateUser.ColumnEdit = this.repositoryitemMTPartCreateUser;
            this.gcolMTPartCreateUser.Visible = true;
            this.gcolMTPartCreateUser.FieldName = "CreateUser";
            this.gcolMTPartCreateUser.VisibleIndex = 21;
            // 
            // gcolMTPartCreateDatetime
            // 
            this.gcolMTPartCreateDatetime.Caption = "创建日期";
            this.gcolMTPartCreateDatetime.Name = "gcolMTPartCreateDatetime";
            this.gcolMTPartCreateDatetime.ColumnEdit = this.repositoryitemMTPartCreateDatetime;
            this.gcolMTPartCreateDatetime.Visible = true;
            this.gcolMTPartCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMTPartCreateDatetime.VisibleIndex = 22;
            // 
            // gcolMTPartLastUpdateUser
            // 
            this.gcolMTPartLastUpdateUser.Caption = "修改用户";
            this.gcolMTPartLastUpdateUser.Name = "gcolMTPartLastUpdateUser";
            this.gcolMTPartLastUpdateUser.ColumnEdit = this.repositoryitemMTPartLastUpdateUser;
            this.gcolMTPartLastUpdateUser.Visible = true;
            this.gcolMTPartLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMTPartLastUpdateUser.VisibleIndex = 23;
            // 
            // gcolMTPartLastUpdateDatetime
            // 
            this.gcolMTPartLastUpdateDatetime.Caption = "修改日期";
            this.gcolMTPartLastUpdateDatetime.Name = "gcolMTPartLastUpdateDatetime";
            this.gcolMTPartLastUpdateDatetime.ColumnEdit = this.repositoryitemMTPartLastUpdateDatetime;
            this.gcolMTPartLastUpdateDatetime.Visible = true;
            this.gcolMTPartLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMTPartLastUpdateDatetime.VisibleIndex = 24;
            // 
            // repositoryitemMTPartPartCode
            // 
            this.repositoryitemMTPartPartCode.AutoHeight = false;
            this.repositoryitemMTPartPartCode.Name = "repositoryitemMTPartPartCode";
            // 
            // repositoryitemMTPartPlanNo
            // 
            this.repositoryitemMTPartPlanNo.AutoHeight = false;
            this.repositoryitemMTPartPlanNo.Name = "repositoryitemMTPartPlanNo";
            // 
            // repositoryitemMTPartPartName
            // 
            this.repositoryitemMTPartPartName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTPartPartName.Name = "repositoryitemMTPartPartName";
            // 
            // repositoryitemMTPartFactoryCode
            // 
            this.repositoryitemMTPartFactoryCode.AutoHeight = false;
            this.repositoryitemMTPartFactoryCode.Name = "repositoryitemMTPartFactoryCode";
            // 
            // repositoryitemMTPartTorlalioBrand
            // 
            this.repositoryitemMTPartTorlalioBrand.AutoHeight = false;
            this.repositoryitemMTPartTorlalioBrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTPartTorlalioBrand.Name = "repositoryitemMTPartTorlalioBrand";
            this.repositoryitemMTPartTorlalioBrand.NullText = "";
            // 
            // repositoryitemMTPartStandardType
            // 
            this.repositoryitemMTPartStandardType.AutoHeight = false;
            this.repositoryitemMTPartStandardType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTPartStandardType.Name = "repositoryitemMTPartStandardType";
            this.repositoryitemMTPartStandardType.NullText = "";
            // 
            // repositoryitemMTPartABC
            // 
            this.repositoryitemMTPartABC.AutoHeight = false;
            this.repositoryitemMTPartABC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTPartABC.Name = "repositoryitemMTPartABC";
            this.repositoryitemMTPartABC.NullText = "";
            // 
            // repositoryitemMTPartUnitType
            // 
            this.repositoryitemMTPartUnitType.AutoHeight = false;
            this.repositoryitemMTPartUnitType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTPartUnitType.Name = "repositoryitemMTPartUnitType";
            this.repositoryitemMTPartUnitType.NullText = "";
            // 
            // repositoryitemMTPartPackageType
            // 
            this.repositoryitemMTPartPackageType.AutoHeight = false;
            this.repositoryitemMTPartPackageType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTPartPackageType.Name = "repositoryitemMTPartPackageType";
            this.repositoryitemMTPartPackageType.NullText = "";
            // 
            // repositoryitemMTPartAssistantChar
            // 
            this.repositoryitemMTPartAssistantChar.AutoHeight = false;
            this.repositoryitemMTPartAssistantChar.Name = "repositoryitemMTPartAssistantChar";
            // 
            // repositoryitemMTPartFitPart
            // 
            this.repositoryitemMTPartFitPart.AutoHeight = false;
            this.repositoryitemMTPartFitPart.Name = "repositoryitemMTPartFitPart";
            // 
            // repositoryitemMTPartIssueVehicleType
            // 
            this.repositoryitemMTPartIssueVehicleType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTPartIssueVehicleType.Name = "repositoryitemMTPartIssueVehicleType";
            // 
            // repositoryitemMTPartUsageAmount
            // 
            this.repositoryitemMTPartUsageAmount.AutoHeight = false;
            this.repositoryitemMTPartUsageAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTPartUsageAmount.Name = "repositoryitemMTPartUsageAmount";
            // 
            // repositoryitemMTPartCountPerBox
            // 
            this.repositoryitemMTPartCountPerBox.AutoHeight = false;
            this.repositoryitemMTPartCountPerBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTPartCountPerBox.Name = "repositoryitemMTPartCountPerBox";
            // 
            // repositoryitemMTPartInnerFlag
            // 
            this.repositoryitemMTPartInnerFlag.AutoHeight = false;
            this.repositoryitemMTPartInnerFlag.Name = "repositoryitemMTPartInnerFlag";
            // 
            // repositoryitemMTPartBarcode
            // 
            this.repositoryitemMTPartBarcode.AutoHeight = false;
            this.repositoryitemMTPartBarcode.Name = "repositoryitemMTPartBarcode";
            // 
            // repositoryitemMTPartProcurementInnerCode
            // 
            this.repositoryitemMTPartProcurementInnerCode.AutoHeight = false;
            this.repositoryitemMTPartProcurementInnerCode.Name = "repositoryitemMTPartProcurementInnerCode";
            // 
            // repositoryitemMTPartMachiningCode
            // 
            this.repositoryitemMTPartMachiningCode.AutoHeight = false;
            this.repositoryitemMTPartMachiningCode.Name = "repositoryitemMTPartMachiningCode";
            // 
            // repositoryitemMTPartProcurementCategory
            // 
            this.repositoryitemMTPartProcurementCategory.AutoHeight = false;
            this.repositoryitemMTPartProcurementCategory.Name = "repositoryitemMTPartProcurementCategory";
            // 
            // repositoryitemMTPartRemark
            // 
            this.repositoryitemMTPartRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTPartRemark.Name = "repositoryitemMTPartRemark";
            // 
            // repositoryitemMTPartCreateUser
            // 
            this.repositoryitemMTPartCreateUser.AutoHeight = false;
            this.repositoryitemMTPartCreateUser.Name = "repositoryitemMTPartCreateUser";
            // 
            // repositoryitemMTPartCreateDatetime
            // 
            this.repositoryitemMTPartCreateDatetime.AutoHeight = false;
            this.repositoryitemMTPartCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTPartCreateDatetime.Name = "repositoryitemMTPartCreateDatetime";
            // 
            // repositoryitemMTPartLastUpdateUser
            // 
            this.repositoryitemMTPartLastUpdateUser.AutoHeight = false;
            this.repositoryitemMTPartLastUpdateUser.Name = "repositoryitemMTPartLastUpdateUser";
            // 
            // repositoryitemMTPartLastUpdateDatetime
            // 
            this.repositoryitemMTPartLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMTPartLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTPartLastUpdateDatetime.Name = "repositoryitemMTPartLastUpdateDatetime";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            // 
            // AuthorizProvider
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            // 
            // frmMTPartGrid
            // 
            this.GridControl = this.gridControl;
            this.MainView = this.gridView;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "frmMTPartGrid";
            this.Text = "配件列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPartCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPlanNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPartName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartFactoryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartTorlalioBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartStandardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartABC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartUnitType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPackageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartAssistantChar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartFitPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartIssueVehicleType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartUsageAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartCountPerBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartInnerFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartProcurementInnerCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartMachiningCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartProcurementCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartLastUpdateDatetime)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Assigned to the base GridControl and MainView properties at the end of
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private GridView gridView;
        /// <summary>
        /// VisibleIndex runs from 1 to 24 in the order the columns are declared; changing a
        /// FieldName breaks the binding to the matching MTPart property.
        /// </summary>
        private GridColumn gcolMTPartPartCode;
        private GridColumn gcolMTPartPlanNo;
        private GridColumn gcolMTPartPartName;
        private GridColumn gcolMTPartFactoryCode;
        private GridColumn gcolMTPartTorlalioBrand;
        private GridColumn gcolMTPartStandardType;
        private GridColumn gcolMTPartABC;
        private GridColumn gcolMTPartUnitType;
        private GridColumn gcolMTPartPackageType;
        private GridColumn gcolMTPartAssistantChar;
        private GridColumn gcolMTPartFitPart;
        private GridColumn gcolMTPartIssueVehicleType;
        private GridColumn gcolMTPartUsageAmount;
        private GridColumn gcolMTPartCountPerBox;
        private GridColumn gcolMTPartInnerFlag;
        private GridColumn gcolMTPartBarcode;
        private GridColumn gcolMTPartProcurementInnerCode;
        private GridColumn gcolMTPartMachiningCode;
        private GridColumn gcolMTPartProcurementCategory;
        private GridColumn gcolMTPartRemark;
        private GridColumn gcolMTPartCreateUser;
        private GridColumn gcolMTPartCreateDatetime;
        private GridColumn gcolMTPartLastUpdateUser;
        private GridColumn gcolMTPartLastUpdateDatetime;

        /// <summary>
        /// Each editor is one column's ColumnEdit and is registered in gridControl.RepositoryItems.
        /// The five LookUpEdits get their data at load time. Spin edits serve the two quantities, a
        /// check edit serves InnerFlag, and date edits serve both timestamps.
        /// </summary>
        private RepositoryItemTextEdit repositoryitemMTPartPartCode;
        private RepositoryItemTextEdit repositoryitemMTPartPlanNo;
        private RepositoryItemMRUEdit repositoryitemMTPartPartName;
        private RepositoryItemTextEdit repositoryitemMTPartFactoryCode;
        private RepositoryItemLookUpEdit repositoryitemMTPartTorlalioBrand;
        private RepositoryItemLookUpEdit repositoryitemMTPartStandardType;
        private RepositoryItemLookUpEdit repositoryitemMTPartABC;
        private RepositoryItemLookUpEdit repositoryitemMTPartUnitType;
        private RepositoryItemLookUpEdit repositoryitemMTPartPackageType;
        private RepositoryItemTextEdit repositoryitemMTPartAssistantChar;
        private RepositoryItemTextEdit repositoryitemMTPartFitPart;
        private RepositoryItemMRUEdit repositoryitemMTPartIssueVehicleType;
        private RepositoryItemSpinEdit repositoryitemMTPartUsageAmount;
        private RepositoryItemSpinEdit repositoryitemMTPartCountPerBox;
        private RepositoryItemCheckEdit repositoryitemMTPartInnerFlag;
        private RepositoryItemTextEdit repositoryitemMTPartBarcode;
        private RepositoryItemTextEdit repositoryitemMTPartProcurementInnerCode;
        private RepositoryItemTextEdit repositoryitemMTPartMachiningCode;
        private RepositoryItemTextEdit repositoryitemMTPartProcurementCategory;
        private RepositoryItemMRUEdit repositoryitemMTPartRemark;
        private RepositoryItemTextEdit repositoryitemMTPartCreateUser;
        private RepositoryItemDateEdit repositoryitemMTPartCreateDatetime;
        private RepositoryItemTextEdit repositoryitemMTPartLastUpdateUser;
        private RepositoryItemDateEdit repositoryitemMTPartLastUpdateDatetime;

    }
}
