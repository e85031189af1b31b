/*
 * Shows MTTorlalioProduct records in a DevExpress grid inside a TableEdite form, where each column
 * is bound to an entity property by FieldName and the grid's fields are handed to the base through
 * GridControl and MainView. The base opens a row by calling CreateEditorInstance, which builds a
 * frmMTTorlalioProduct with AutoSave on, and GetItemShowMode, which fixes the mode to Edit.
 * OnLoadEx runs after the base load, hooks a double-click handler onto the grid and starts filling
 * seven lookup repository items from their providers. The collection element type set in the
 * constructor must match the cast in CreateEditorInstance.
 */
using System;
using ALLATRO.UI;
using System.Windows.Forms;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using SYSATIX.Client.Provider;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client
{
    /// <summary>
    /// Read-only list of MTTorlalioProduct rows. Columns are read-only, in-cell editing is off, and the
    /// New, Copy, Delete and Save bar items are hidden, so changes happen only through the editor
    /// form.
    /// </summary>
    public class frmMTTorlalioProductGrid : TableEdite
    {
        /// <summary>
        /// Host grid. At the end of InitializeComponent it is assigned to the base GridControl
        /// property and its gridView to MainView, so the base can reach rows and the focused item.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductProductId;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductProductName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductTorlalioModels;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductModelsName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductTorlalioBrand;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductTorlalioCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductTorlalioSeries;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductEngineModels;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductGradesType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductPackageType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductTorlalioColor;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductConfiguration;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductProperties;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductSellingPoint;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductMarketTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductCutOffTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductIsActivity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductCreateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductLastUpdateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductLastUpdateDatetime;

        /// <summary>
        /// Lookup editors, all registered in gridControl.RepositoryItems and filled in OnLoadEx. Of
        /// these, only the GradesType item is set as a column's ColumnEdit.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductTorlalioModels;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductTorlalioBrand;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductTorlalioCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductTorlalioSeries;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductEngineModels;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductGradesType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductColorCode;
        /// <summary>
        /// Backing field for EnableEdit, false until a caller sets it.
        /// </summary>
        private bool enableEdit = false;
        /// 必需的设计器变量。
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These seven columns do not set OptionsColumn.ReadOnly, unlike the gcol columns above.
        /// Their places in the grid come from VisibleIndex, for example 7 for ModelsId, between the
        /// configuration-name column at 6 and the color column at 8.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnModelsId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsNewTorlalioModels;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioClass;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGBClass;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFrameType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEngineType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSalesGrade;
        public frmMTTorlalioProductGrid()
        {
            InitializeComponent();
            // Must follow InitializeComponent. It sets the collection element type to
            // MTTorlalioProduct, which matches the cast in CreateEditorInstance.
            CollectionType = typeof(PersistenceCollection<MTTorlalioProduct>);
        }


        /// <summary>
        /// Casts item straight to MTTorlalioProduct, so any other entity type throws
        /// InvalidCastException. The editor always receives true, whatever enable is, and with
        /// AutoSave set it is left to save on its own.
        /// </summary>
        protected override System.Windows.Forms.Form CreateEditorInstance(PersistenceEntity item, bool enable)
        {
            frmMTTorlalioProduct frm = new frmMTTorlalioProduct((MTTorlalioProduct)item, true);
            frm.AutoSave = true;
            return frm;
        }

        /// <summary>
        /// Every row opens in Edit mode. No branch picks another EditorShowMode.
        /// </summary>
        protected override EditorShowMode GetItemShowMode()
        {
            return EditorShowMode.Edit;
        }

        /// 清理所有正在使用的资源。
        /// 如果应释放托管资源，为 true；否则为 false。
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose (disposing true) releases the designer container. The base
            // Dispose always runs last, whether or not components is null.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        protected virtual void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMTTorlalioProductProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductTorlalioCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductTorlalioModels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductModelsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductEngineModels 
                = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductGradesType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioProductGradesType 
                = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolMTTorlalioProductPackageType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioProductColorCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolMTTorlalioProductTorlalioColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductConfiguration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductProperties = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductSellingPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductMarketTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductCutOffTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductIsActivity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioProductTorlalioModels = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioProductTorlalioBrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioProductTorlalioCategory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioProductTorlalioSeries = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioProductEngineModels 
                = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolTorlalioClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsNewTorlalioModels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGBClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFrameType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnModelsId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEngineType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSalesGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductGradesType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductColorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductEngineModels)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 26);
            this.panel2.Size = new System.Drawing.Size(852, 32);
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(848, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Location = new System.Drawing.Point(0, 58);
            this.panelControl2.Size = new System.Drawing.Size(852, 558);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(2, 531);
            this.panel1.Size = new System.Drawing.Size(848, 25);
            // 
            // gridControl
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridControl, false);
            this.AuthorizProvider.SetDescription(this.gridControl, "");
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
            this.AuthorizProvider.SetID(this.gridControl, "060D08A2-B781-4741-B983-D1B5E56CC566");
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.AuthorizProvider.SetParent(this.gridControl, "");
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemMTTorlalioProductTorlalioModels,
            this.repositoryitemMTTorlalioProductTorlalioBrand,
            this.repositoryitemMTTorlalioProductTorlalioCategory,
            this.repositoryitemMTTorlalioProductTorlalioSeries,
            this.repositoryitemMTTorlalioProductEngineModels,
            this.repositoryitemMTTorlalioProductGradesType,
            this.repositoryitemMTTorlalioProductColorCode});
            this.gridControl.Size = new System.Drawing.Size(848, 529);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioProductProductId,
            this.gcolMTTorlalioProductProductName,
            this.gcolMTTorlalioProductTorlalioBrand,
            this.gcolMTTorlalioProductTorlalioSeries,
            this.gcolMTTorlalioProductTorlalioCategory,
            this.gcolMTTorlalioProductTorlalioModels,
            this.gridColumnModelsId,
            this.gcolMTTorlalioProductModelsName,
            this.gcolMTTorlalioProductTorlalioColor,
            this.gcolMTTorlalioProductIsActivity,
            this.gridColumnIsNewTorlalioModels,
            this.gcolTorlalioClass,
            this.gridColumnGBClass,
            this.gridColumnFrameType,
            this.gcolMTTorlalioProductEngineModels,
            this.gridColumnEngineType,
            this.gcolMTTorlalioProductGradesType,
            this.gcolMTTorlalioProductPackageType,
            this.gridColumnSalesGrade,
            this.gcolMTTorlalioProductConfiguration,
            this.gcolMTTorlalioProductProperties,
            this.gcolMTTorlalioProductSellingPoint,
            this.gcolMTTorlalioProductMarketTime,
            this.gcolMTTorlalioProductCutOffTime,
            this.gcolMTTorlalioProductRemark,
            this.gcolMTTorlalioProductCreateUser,
            this.gcolMTTorlalioProductCreateDatetime,
            this.gcolMTTorlalioProductLastUpdateUser,
            this.gcolMTTorlalioProductLastUpdateDatetime});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.ShowDetailTabs = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcolMTTorlalioProductProductId
            // 
            this.gcolMTTorlalioProductProductId.Caption = "物料编码";
            this.gcolMTTorlalioProductProductId.FieldName = "ProductId";
            this.gcolMTTorlalioProductProductId.Name = "gcolMTTorlalioProductProductId";
            this.gcolMTTorlalioProductProductId.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductProductId.Visible = true;
            this.gcolMTTorlalioProductProductId.VisibleIndex = 0;
            // 
            // gcolMTTorlalioProductProductName
            // 
            this.gcolMTTorlalioProductProductName.Caption = "物料名称";
            this.gcolMTTorlalioProductProductName.FieldName = "ProductName";
            this.gcolMTTorlalioProductProductName.Name = "gcolMTTorlalioProductProductName";
            this.gcolMTTorlalioProductProductName.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductProductName.Visible = true;
            this.gcolMTTorlalioProductProductName.VisibleIndex = 1;
            this.gcolMTTorlalioProductProductName.Width = 178;
            // 
            // gcolMTTorlalioProductTorlalioBrand
            // 
            this.gcolMTTorlalioProductTorlalioBrand.Caption = "品牌";
            this.gcolMTTorlalioProductTorlalioBrand.FieldName = "TorlalioBrand";
            this.gcolMTTorlalioProductTorlalioBrand.Name = "gcolMTTorlalioProductTorlalioBrand";
            this.gcolMTTorlalioProductTorlalioBrand.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductTorlalioBrand.Visible = true;
            this.gcolMTTorlalioProductTorlalioBrand.VisibleIndex = 2;
            this.gcolMTTorlalioProductTorlalioBrand.Width = 92;
            // 
            // gcolMTTorlalioProductTorlalioSeries
            // 
            this.gcolMTTorlalioProductTorlalioSeries.Caption = "系列";
            this.gcolMTTorlalioProductTorlalioSeries.FieldName = "TorlalioSeries";
            this.gcolMTTorlalioProductTorlalioSeries.Name = "gcolMTTorlalioProductTorlalioSeries";
            this.gcolMTTorlalioProductTorlalioSeries.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductTorlalioSeries.Visible = true;
            this.gcolMTTorlalioProductTorlalioSeries.VisibleIndex = 3;
            this.gcolMTTorlalioProductTorlalioSeries.Width = 93;
            // 
            // gcolMTTorlalioProductTorlalioCategory
            // 
            this.gcolMTTorlalioProductTorlalioCategory.Caption = "车型";
            this.gcolMTTorlalioProductTorlalioCategory.FieldName = "TorlalioCategory";
            this.gcolMTTorlalioProductTorlalioCategory.Name = "gcolMTTorlalioProductTorlalioCategory";
            this.gcolMTTorlalioProductTorlalioCategory.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductTorlalioCategory.Visible = true;
            this.gcolMTTorlalioProductTorlalioCategory.VisibleIndex = 4;
            this.gcolMTTorlalioProductTorlalioCategory.Width = 108;
            // 
            // gcolMTTorlalioProductTorlalioModels
            // 
            this.gcolMTTorlalioProductTorlalioModels.Caption = "配置代码";
            this.gcolMTTorlalioProductTorlalioModels.FieldName = "TorlalioModels";
            this.gcolMTTorlalioProductTorlalioModels.Name = "gcolMTTorlalioProductTorlalioModels";
            this.gcolMTTorlalioProductTorlalioModels.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductTorlalioModels.Visible = true;
            this.gcolMTTorlalioProductTorlalioModels.VisibleIndex = 5;
            this.gcolMTTorlalioProductTorlalioModels.Width = 91;
            // 
            // gcolMTTorlalioProductModelsName
            // 
            this.gcolMTTorlalioProductModelsName.Caption = "配置名称";
            this.gcolMTTorlalioProductModelsName.FieldName = "ModelsName";
            this.gcolMTTorlalioProductModelsName.Name = "gcolMTTorlalioProductModelsName";
            this.gcolMTTorlalioProductModelsName.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductModelsName.Visible = true;
            this.gcolMTTorlalioProductModelsName.VisibleIndex = 6;
            this.gcolMTTorlalioProductModelsName.Width = 173;
            //
            // gcolMTTorlalioProductEngineModels
            //
            this.gcolMTTorlalioProductEngineModels.Caption = "发动机类别";
            this.gcolMTTorlalioProductEngineModels.FieldName = "EngineModels";
            this.gcolMTTorlalioProductEngineModels.Name = "gcolMTTorlalioProductEngineModels";
            this.gcolMTTorlalioProductEngineModels.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductEngineModels.Visible = true;
            this.gcolMTTorlalioProductEngineModels.VisibleIndex = 14;
            // 
            // gcolMTTorlalioProductGradesType
            // 
            this.gcolMTTorlalioProductGradesType.Caption = "档次";
            this.gcolMTTorlalioProductGradesType.ColumnEdit = this.repositoryitemMTTorlalioProductGradesType;
            this.gcolMTTorlalioProductGradesType.FieldName = "GradesType";
            this.gcolMTTorlalioProductGradesType.Name = "gcolMTTorlalioProductGradesType";
            this.gcolMTTorlalioProductGradesType.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductGradesType.Visible = true;
            this.gcolMTTorlalioProductGradesType.VisibleIndex = 16;
            // 
            // repositoryitemMTTorlalioProductGradesType
            // 
            this.repositoryitemMTTorlalioProductGradesType.AutoHeight = false;
            this.repositoryitemMTTorlalioProductGradesType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductGradesType.Name = "repositoryitemMTTorlalioProductGradesType";
            this.repositoryitemMTTorlalioProductGradesType.NullText = "";
            // 
            // gcolMTTorlalioProductPackageType
            // 
            this.gcolMTTorlalioProductPackageType.Caption = "包装类型";
            this.gcolMTTorlalioProductPackageType.FieldName = "PackageType";
            this.gcolMTTorlalioProductPackageType.Name = "gcolMTTorlalioProductPackageType";
            this.gcolMTTorlalioProductPackageType.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductPackageType.Visible = true;
            this.gcolMTTorlalioProductPackageType.VisibleIndex = 18;
            // 
            // repositoryitemMTTorlalioProductColorCode
            // 
            this.repositoryitemMTTorlalioProductColorCode.AutoHeight = false;
            this.repositoryitemMTTorlalioProductColorCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductColorCode.Name = "repositoryitemMTTorlalioProductColorCode";
            this.repositoryitemMTTorlalioProductColorCode.NullText = "";
            // 
            // gcolMTTorlalioProductTorlalioColor
            // 
            this.gcolMTTorlalioProductTorlalioColor.Caption = "颜色";
            this.gcolMTTorlalioProductTorlalioColor.FieldName = "TorlalioColor";
            this.gcolMTTorlalioProductTorlalioColor.Name = "gcolMTTorlalioProductTorlalioColor";
            this.gcolMTTorlalioProductTorlalioColor.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductTorlalioColor.Visible = true;
            this.gcolMTTorlalioProductTorlalioColor.VisibleIndex = 8;
            this.gcolMTTorlalioProductTorlalioColor.Width = 98;
            // 
            // gcolMTTorlalioProductConfiguration
            // 
            this.gcolMTTorlalioProductConfiguration.Caption = "配置";
            this.gcolMTTorlalioProductConfiguration.FieldName = "Configuration";
            this.gcolMTTorlalioProductConfiguration.Name = "gcolMTTorlalioProductConfiguration";
            this.gcolMTTorlalioProductConfiguration.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductConfiguration.Visible = true;
            this.gcolMTTorlalioProductConfiguration.VisibleIndex = 19;
            // 
            // gcolMTTorlalioProductProperties
            // 
            this.gcolMTTorlalioProductProperties.Caption = "产品主要特点说明";
            this.gcolMTTorlalioProductProperties.FieldName = "Properties";
            this.gcolMTTorlalioProductProperties.Name = "gcolMTTorlalioProductProperties";
            this.gcolMTTorlalioProductProperties.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductProperties.Visible = true;
            this.gcolMTTorlalioProductProperties.VisibleIndex = 20;
            this.gcolMTTorlalioProductProperties.Width = 140;
            // 
            // gcolMTTorlalioProductSellingPoint
            // 
            this.gcolMTTorlalioProductSellingPoint.Caption = "产品主要卖点";
            this.gcolMTTorlalioProductSellingPoint.FieldName = "SellingPoint";
            this.gcolMTTorlalioProductSellingPoint.Name = "gcolMTTorlalioProductSellingPoint";
            this.gcolMTTorlalioProductSellingPoint.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductSellingPoint.Visible = true;
            this.gcolMTTorlalioProductSellingPoint.VisibleIndex = 21;
            this.gcolMTTorlalioProductSellingPoint.Width = 143;
            // 
            // gcolMTTorlalioProductMarketTime
            // 
            this.gcolMTTorlalioProductMarketTime.Caption = "投放市场时间";
            this.gcolMTTorlalioProductMarketTime.FieldName = "MarketTime";
            this.gcolMTTorlalioProductMarketTime.Name = "gcolMTTorlalioProductMarketTime";
            this.gcolMTTorlalioProductMarketTime.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductMarketTime.Visible = true;
            this.gcolMTTorlalioProductMarketTime.VisibleIndex = 22;
            // 
            // gcolMTTorlalioProductCutOffTime
            // 
            this.gcolMTTorlalioProductCutOffTime.Caption = "停产时间";
            this.gcolMTTorlalioProductCutOffTime.FieldName = "CutOffTime";
            this.gcolMTTorlalioProductCutOffTime.Name = "gcolMTTorlalioProductCutOffTime";
            this.gcolMTTorlalioProductCutOffTime.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductCutOffTime.Visible = true;
            this.gcolMTTorlalioProductCutOffTime.VisibleIndex = 23;
            // 
            // gcolMTTorlalioProductIsActivity
            // 
            this.gcolMTTorlalioProductIsActivity.Caption = "是否使用";
            this.gcolMTTorlalioProductIsActivity.FieldName = "IsActivity";
            this.gcolMTTorlalioProductIsActivity.Name = "gcolMTTorlalioProductIsActivity";
            this.gcolMTTorlalioProductIsActivity.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductIsActivity.Visible = true;
            this.gcolMTTorlalioProductIsActivity.VisibleIndex = 10;
            // 
            // gcolMTTorlalioProductRemark
            // 
            this.gcolMTTorlalioProductRemark.Caption = "备注";
            this.gcolMTTorlalioProductRemark.FieldName = "Remark";
            this.gcolMTTorlalioProductRemark.Name = "gcolMTTorlalioProductRemark";
            this.gcolMTTorlalioProductRemark.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductRemark.Visible = true;
            this.gcolMTTorlalioProductRemark.VisibleIndex = 24;
            // 
            // gcolMTTorlalioProductCreateUser
            // 
            this.gcolMTTorlalioProductCreateUser.Caption = "创建用户";
            this.gcolMTTorlalioProductCreateUser.FieldName = "CreateUser";
            this.gcolMTTorlalioProductCreateUser.Name = "gcolMTTorlalioProductCreateUser";
            this.gcolMTTorlalioProductCreateUser.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductCreateUser.Visible = true;
            this.gcolMTTorlalioProductCreateUser.VisibleIndex = 25;
            // 
            // gcolMTTorlalioProductCreateDatetime
            // 
            this.gcolMTTorlalioProductCreateDatetime.Caption = "创建日期";
            this.gcolMTTorlalioProductCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMTTorlalioProductCreateDatetime.Name = "gcolMTTorlalioProductCreateDatetime";
            this.gcolMTTorlalioProductCreateDatetime.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductCreateDatetime.Visible = true;
            this.gcolMTTorlalioProductCreateDatetime.VisibleIndex = 26;
            // 
            // gcolMTTorlalioProductLastUpdateUser
            // 
            this.gcolMTTorlalioProductLastUpdateUser.Caption = "修改用户";
            this.gcolMTTorlalioProductLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMTTorlalioProductLastUpdateUser.Name = "gcolMTTorlalioProductLastUpdateUser";
            this.gcolMTTorlalioProductLastUpdateUser.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductLastUpdateUser.Visible = true;
            this.gcolMTTorlalioProductLastUpdateUser.VisibleIndex = 27;
            // 
            // gcolMTTorlalioProductLastUpdateDatetime
            // 
            this.gcolMTTorlalioProductLastUpdateDatetime.Caption = "修改日期";
            this.gcolMTTorlalioProductLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMTTorlalioProductLastUpdateDatetime.Name = "gcolMTTorlalioProductLastUpdateDatetime";
            this.gcolMTTorlalioProductLastUpdateDatetime.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioProductLastUpdateDatetime.Visible = true;
            this.gcolMTTorlalioProductLastUpdateDatetime.VisibleIndex = 28;
            // 
            // repositoryitemMTTorlalioProductTorlalioModels
            // 
            this.repositoryitemMTTorlalioProductTorlalioModels.AutoHeight = false;
            this.repositoryitemMTTorlalioProductTorlalioModels.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductTorlalioModels.Name = "repositoryitemMTTorlalioProductTorlalioModels";
            this.repositoryitemMTTorlalioProductTorlalioModels.NullText = "";
            // 
            // repositoryitemMTTorlalioProductTorlalioBrand
            // 
            this.repositoryitemMTTorlalioProductTorlalioBrand.AutoHeight = false;
            this.repositoryitemMTTorlalioProductTorlalioBrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductTorlalioBrand.Name = "repositoryitemMTTorlalioProductTorlalioBrand";
            this.repositoryitemMTTorlalioProductTorlalioBrand.NullText = "";
            // 
            // repositoryitemMTTorlalioProductTorlalioCategory
            // 
            this.repositoryitemMTTorlalioProductTorlalioCategory.AutoHeight = false;
            this.repositoryitemMTTorlalioProductTorlalioCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductTorlalioCategory.Name = "repositoryitemMTTorlalioProductTorlalioCategory";
            this.repositoryitemMTTorlalioProductTorlalioCategory.NullText = "";
            // 
            // repositoryitemMTTorlalioProductTorlalioSeries
            // 
            this.repositoryitemMTTorlalioProductTorlalioSeries.AutoHeight = false;
            this.repositoryitemMTTorlalioProductTorlalioSeries.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductTorlalioSeries.Name = "repositoryitemMTTorlalioProductTorlalioSeries";
            this.repositoryitemMTTorlalioProductTorlalioSeries.NullText = "";
            //
            // repositoryitemMTTorlalioProductEngineModels
            //
            this.repositoryitemMTTorlalioProductEngineModels.AutoHeight = false;
            this.repositoryitemMTTorlalioProductEngineModels.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductEngineModels.Name = "repositoryitemMTTorlalioProductEngineModels";
            this.repositoryitemMTTorlalioProductEngineModels.NullText = "";
            // 
            // gcolTorlalioClass
            // 
            this.gcolTorlalioClass.Caption = "款式";
            this.gcolTorlalioClass.FieldName = "TorlalioClass";
            this.gcolTorlalioClass.Name = "gcolTorlalioClass";
            this.gcolTorlalioClass.Visible = true;
            this.gcolTorlalioClass.VisibleIndex = 15;
            // 
            // gridColumnIsNewTorlalioModels
            // 
            this.gridColumnIsNewTorlalioModels.Caption = "是新车型";
            this.gridColumnIsNewTorlalioModels.FieldName = "IsNewTorlalioModels";
            this.gridColumnIsNewTorlalioModels.Name = "gridColumnIsNewTorlalioModels";
            this.gridColumnIsNewTorlalioModels.Visible = true;
            this.gridColumnIsNewTorlalioModels.VisibleIndex = 9;
            // 
            // gridColumnGBClass
            // 
            this.gridColumnGBClass.Caption = "生产标准";
            this.gridColumnGBClass.FieldName = "GBClass";
            this.gridColumnGBClass.Name = "gridColumnGBClass";
            this.gridColumnGBClass.Visible = true;
            this.gridColumnGBClass.VisibleIndex = 13;
            // 
            // gridColumnFrameType
            // 
            this.gridColumnFrameType.Caption = "车体类别";
            this.gridColumnFrameType.FieldName = "FrameType";
            this.gridColumnFrameType.Name = "gridColumnFrameType";
            this.gridColumnFrameType.Visible = true;
            this.gridColumnFrameType.VisibleIndex = 11;
            // 
            // gridColumnModelsId
            // 
            this.gridColumnModelsId.Caption = "规格型号";
            this.gridColumnModelsId.FieldName = "ModelsId";
            this.gridColumnModelsId.Name = "gridColumnModelsId";
            this.gridColumnModelsId.Visible = true;
            this.gridColumnModelsId.VisibleIndex = 7;
            this.gridColumnModelsId.Width = 124;
            // 
            // gridColumnEngineType
            // 
            this.gridColumnEngineType.Caption = "排量";
            this.gridColumnEngineType.FieldName = "EngineType";
            this.gridColumnEngineType.Name = "gridColumnEngineType";
            this.gridColumnEngineType.Visible = true;
            this.gridColumnEngineType.VisibleIndex = 12;
            // 
            // gridColumnSalesGrade
            // 
            this.gridColumnSalesGrade.Caption = "市场推广性";
            this.gridColumnSalesGrade.FieldName = "SalesGrade";
            this.gridColumnSalesGrade.Name = "gridColumnSalesGrade";
            this.gridColumnSalesGrade.Visible = true;
            this.gridColumnSalesGrade.VisibleIndex = 17;
            // 
            // frmMTTorlalioProductGrid
            //
            this.AllowShowEditor = false;
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BaritemCopyVisibility = false;
            this.BaritemDeleteVisibility = false;
            this.BaritemNewVisibility = false;
            this.BaritemSaveVisibility = false;
            this.ClientSize = new System.Drawing.Size(852, 616);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.GridControl = this.gridControl;
            this.AuthorizProvider.SetID(this, "E93F2829-380F-4796-939E-6A8D52745E88");
            this.MainView = this.gridView;
            this.Name = "frmMTTorlalioProductGrid";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "摩托车产品列表";
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductGradesType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductColorCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductEngineModels)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        /// <summary>
        /// Order matters. base.OnLoadEx runs first so the base form is loaded before the handler
        /// and lookups are attached. Each BeginSetLoopUpEdit pairs one provider type with one
        /// repository item, and all seven calls pass the same two flags.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // The subscription is made here on every OnLoadEx call rather than in
            // InitializeComponent.
            this.gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);
            //摩托车型号绑定数据
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioModelsProvider), repositoryitemMTTorlalioProductTorlalioModels, true, false);
            //品牌绑定数据
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioBrandProvider), repositoryitemMTTorlalioProductTorlalioBrand, true, false);
            //车型绑定数据
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioCategoryProvider), repositoryitemMTTorlalioProductTorlalioCategory, true, false);
            //系列绑定数据
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioSeriesProvider), repositoryitemMTTorlalioProductTorlalioSeries, true, false);
            //发动机类别绑定数据
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTEngineModelsProvider), repositoryitemMTTorlalioProductEngineModels, true, false);
            //档次绑定数据
            BasicProvide.BeginSetLoopUpEdit(this, typeof(CDGradesTypeViewProvider), repositoryitemMTTorlalioProductGradesType, true, false);
            //颜色代号绑定数据
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioColorProvider), repositoryitemMTTorlalioProductColorCode, true, false);

        }
    }
}
