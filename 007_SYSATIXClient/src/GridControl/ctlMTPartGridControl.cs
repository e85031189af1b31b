/*
 * Shows a list of parts in a DevExpress grid, with one in-place editor per column. The constructor
 * runs InitializeComponent, which builds the grid, its view, 24 bound columns and their editors.
 * OnLoadEx then attaches the double-click handler and fills the five lookup editors from their
 * providers. Double-clicking an empty grid opens the detail dialog for a new part and adds it to
 * the bound collection; otherwise it opens the dialog for the focused part.
 */
namespace SYSATIX.Client.GridControl
{
    using System;
    using G2.Session;
    using ALLATRO.UI.Provider;
    using G2.Serial;

    /// <summary>配件列表 (命名空间:SYSATIX.Client.ctlMTPartGridControl)</summary>
    /// <remarks>
    /// 本代码由代码生成器生成，请勿修改之。
    /// 生成日期：2019/02/26 13:26:19
    /// </remarks>
    public class ctlMTPartGridControl : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ctlMTPartGridControl"/> class.
        /// </summary>
        public ctlMTPartGridControl()
        {
            // InitializeComponent is virtual, so an override in a derived class runs here, before
            // that class's own constructor body.
            InitializeComponent();
        }

        /// <summary>控件GridControl</summary>
        public DevExpress.XtraGrid.GridControl GridControl;
        /// <summary>页面GridView</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        /// <summary>配件编码显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPartCode;
        /// <summary>图序显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPlanNo;
        /// <summary>配件名称显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPartName;
        /// <summary>工厂编码显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartFactoryCode;
        /// <summary>品牌显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartTorlalioBrand;
        /// <summary>规格显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartStandardType;
        /// <summary>ABC分类码显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartABC;
        /// <summary>单位显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartUnitType;
        /// <summary>包装类型显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPackageType;
        /// <summary>助记符显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartAssistantChar;
        /// <summary>适用部位名称显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartFitPart;
        /// <summary>适用车型显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartIssueVehicleType;
        /// <summary>单车用量显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartUsageAmount;
        /// <summary>每包装配件数显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartCountPerBox;
        /// <summary>内部标志显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartInnerFlag;
        /// <summary>条码编号显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartBarcode;
        /// <summary>企业内码显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartProcurementInnerCode;
        /// <summary>工时代码显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartMachiningCode;
        /// <summary>采购品牌显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartProcurementCategory;
        /// <summary>备注显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartRemark;
        /// <summary>创建用户显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartCreateUser;
        /// <summary>创建日期显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartCreateDatetime;
        /// <summary>修改用户显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartLastUpdateUser;
        /// <summary>修改日期显示控件</summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTPartLastUpdateDatetime;

        #region 代码页封装的控件

        /// <summary>
        /// Each repository item below is set as the ColumnEdit of the column with the matching name
        /// and is added to GridControl.RepositoryItems, so the grid owns it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTPartPartCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTPartPlanNo;
        /// <summary>
        /// MRU editors get a combo button and keep their default AutoHeight.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTPartPartName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTPartFactoryCode;
        /// <summary>
        /// The five lookup editors get no data source here; OnLoadEx fills them once the control
        /// loads.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTPartTorlalioBrand;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTPartStandardType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTPartABC;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTPartUnitType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTPartPackageType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTPartAssistantChar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTPartFitPart;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTPartIssueVehicleType;
        /// <summary>
        /// Spin editors back the two numeric columns, UsageAmount and CountPerBox.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTPartUsageAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTPartCountPerBox;
        /// <summary>
        /// InnerFlag is shown as a check box, so its bound value is read as a boolean state.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemMTPartInnerFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTPartBarcode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTPartProcurementInnerCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTPartMachiningCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTPartProcurementCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTPartRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTPartCreateUser;
        /// <summary>
        /// Both date columns use date editors with a drop-down button.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTPartCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTPartLastUpdateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTPartLastUpdateDatetime;
        #endregion

        /// <summary>
        /// Backing value for EnableEdit, false until a caller sets it.
        /// </summary>
        private bool enableEdit;

        /// <summary>
        /// Container created at the start of InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every editor, view and control is wrapped in BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout, so each property is applied as a batch. FieldName ties each
        /// column to an MTPart property of that name, and VisibleIndex sets the column order from 1
        /// to 24. The lookup editors set NullText to an empty string, so a missing value shows as a
        /// blank cell and not as the default placeholder.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMTPartGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.GridControl.BeginInit();
            this.GridView.BeginInit();
            this.repositoryitemMTPartPartCode.BeginInit();
            this.repositoryitemMTPartPlanNo.BeginInit();
            this.repositoryitemMTPartPartName.BeginInit();
            this.repositoryitemMTPartFactoryCode.BeginInit();
            this.repositoryitemMTPartTorlalioBrand.BeginInit();
            this.repositoryitemMTPartStandardType.BeginInit();
            this.repositoryitemMTPartABC.BeginInit();
            this.repositoryitemMTPartUnitType.BeginInit();
            this.repositoryitemMTPartPackageType.BeginInit();
            this.repositoryitemMTPartAssistantChar.BeginInit();
            this.repositoryitemMTPartFitPart.BeginInit();
            this.repositoryitemMTPartIssueVehicleType.BeginInit();
            this.repositoryitemMTPartUsageAmount.BeginInit();
            this.repositoryitemMTPartCountPerBox.BeginInit();
            this.repositoryitemMTPartInnerFlag.BeginInit();
            this.repositoryitemMTPartBarcode.BeginInit();
            this.repositoryitemMTPartProcurementInnerCode.BeginInit();
            this.repositoryitemMTPartMachiningCode.BeginInit();
            this.repositoryitemMTPartProcurementCategory.BeginInit();
            this.repositoryitemMTPartRemark.BeginInit();
            this.repositoryitemMTPartCreateUser.BeginInit();
            this.repositoryitemMTPartCreateDatetime.BeginInit();
            this.repositoryitemMTPartLastUpdateUser.BeginInit();
            this.repositoryitemMTPartLastUpdateDatetime.BeginInit();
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
            this.GridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.GridControl.Location = new System.Drawing.Point(0, 22);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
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
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            // 设置权限
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlMTPartGridControl";
            this.Text = "配件列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            this.GridControl.EndInit();
            this.GridView.EndInit();
            this.repositoryitemMTPartPartCode.EndInit();
            this.repositoryitemMTPartPlanNo.EndInit();
            this.repositoryitemMTPartPartName.EndInit();
            this.repositoryitemMTPartFactoryCode.EndInit();
            this.repositoryitemMTPartTorlalioBrand.EndInit();
            this.repositoryitemMTPartStandardType.EndInit();
            this.repositoryitemMTPartABC.EndInit();
            this.repositoryitemMTPartUnitType.EndInit();
            this.repositoryitemMTPartPackageType.EndInit();
            this.repositoryitemMTPartAssistantChar.EndInit();
            this.repositoryitemMTPartFitPart.EndInit();
            this.repositoryitemMTPartIssueVehicleType.EndInit();
            this.repositoryitemMTPartUsageAmount.EndInit();
            this.repositoryitemMTPartCountPerBox.EndInit();
            this.repositoryitemMTPartInnerFlag.EndInit();
            this.repositoryitemMTPartBarcode.EndInit();
            this.repositoryitemMTPartProcurementInnerCode.EndInit();
            this.repositoryitemMTPartMachiningCode.EndInit();
            this.repositoryitemMTPartProcurementCategory.EndInit();
            this.repositoryitemMTPartRemark.EndInit();
            this.repositoryitemMTPartCreateUser.EndInit();
            this.repositoryitemMTPartCreateDatetime.EndInit();
            this.repositoryitemMTPartLastUpdateUser.EndInit();
            this.repositoryitemMTPartLastUpdateDatetime.EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// EnableEdit(true/false)使用EditValue=value编辑状态开启/关闭属性
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            // Setting the flag only stores it; no grid or editor option is changed here.
            set { enableEdit = value; }
        }

        /// <summary>注册绑定事件</summary>
        /// <remarks>
        /// 本代码由代码生成器生成，请勿修改之。
        /// 修改日期：2019/02/26 13:26:19
        /// </remarks>
        protected override void OnLoadEx(System.EventArgs e)
        {
            // Base load handling runs first, before the handler and the lookups are wired.
            base.OnLoadEx(e);

            // The handler is attached at load rather than in the constructor, so a double-click
            // before load does nothing.
            this.GridControl.DoubleClick += new System.EventHandler(this.GridControl_DoubleClick);
            // The same call is made for each lookup, passing the provider type and the repository
            // item it fills.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioBrandProvider), this.repositoryitemMTPartTorlalioBrand, true, false); 
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDStandardTypeViewProvider), this.repositoryitemMTPartStandardType, true, false); 
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDABCTypeViewProvider), this.repositoryitemMTPartABC, true, false); 
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDUnitTypeViewProvider), this.repositoryitemMTPartUnitType, true, false); 
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDPackageTypeViewProvider), this.repositoryitemMTPartPackageType, true, false); 
        }

        /// <summary>行双击事件</summary>
        /// <remarks>
        /// 本代码由代码生成器生成，请勿修改之。
        /// 修改日期：2019/02/26 13:26:19
        /// </remarks>
        private void GridControl_DoubleClick(object sender, System.EventArgs e)
        {
            // RowCount counts the rows the view currently shows, so this branch also runs when the
            // auto-filter row hides every record.
            if (this.GridView.RowCount == 0)
            {
                // A blank entity is created first, so the dialog fills in the same object that is
                // added below.
                SYSATIX.Entity.MTPart insert = new SYSATIX.Entity.MTPart();
                // The entity is added to the grid only when the dialog returns OK; any other
                // result leaves it out.
                if (this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmMTPart), new object[] { insert }) == System.Windows.Forms.DialogResult.OK)
                {
                    // If the data source is some other kind of list, or is unset, the new part is
                    // not added to the grid.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.MTPart>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.MTPart> columns = (ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.MTPart>)this.GridControl.DataSource;
                        if (columns != null)
                        {
                            // The new part is added to the collection bound to the grid.
                            columns.Add(insert);
                        }
                    }
                }
            }
            else if (this.GridView.FocusedRowHandle > -1)
            {
                // Negative handles belong to special rows such as the auto-filter row, so only
                // data rows get here. For example, focusing the third data row gives handle 2, and
                // GetRow returns that MTPart.
                SYSATIX.Entity.MTPart selected = this.GridView.GetRow(this.GridView.FocusedRowHandle) as SYSATIX.Entity.MTPart;
                // The dialog receives the entity from the row itself, and its result is not
                // checked here.
                this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmMTPart), new object[] { selected });
            }
        }
    }
}
