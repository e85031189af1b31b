namespace SOLBENO.Client.Basice
{
    partial class frmProductList
    {
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductProductId;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSOLBENOProductProductId;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductProductName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemSOLBENOProductProductName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductCategoryCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemSOLBENOProductCategoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductModelCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductVenderCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemSOLBENOProductVenderCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSOLBENOProductColor;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductClass;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductStyle;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSOLBENOProductStyle;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSOLBENOProductUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSOLBENOProductSize;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductSizeUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSOLBENOProductSizeUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductWeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemSOLBENOProductWeight;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductWeightUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSOLBENOProductWeightUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductFinished;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemSOLBENOProductFinished;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCostPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemSOLBENOProductCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcolListPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemSOLBENOProductStandardList;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRetailPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemSOLBENOProductStandardRetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductSafetyStock;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemSOLBENOProductSafetyStock;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductSellStartDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemSOLBENOProductSellStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductSellEndDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemSOLBENOProductSellEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductDiscontinuedDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemSOLBENOProductDiscontinuedDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemSOLBENOProductRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSOLBENOProductCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemSOLBENOProductCreateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductLastUpdateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemSOLBENOProductLastUpdateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductLastUpdateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSOLBENOProductLastUpdateUser;
        private ALLATRO.UI.Controls.LookUpEdit lkpVender;
        private ALLATRO.UI.Controls.LookUpEdit lkpCategory;
        private ALLATRO.UI.Controls.TextEdit txtProductId;
        private ALLATRO.UI.Controls.Label label4;
        private ALLATRO.UI.Controls.Label label3;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.TextEdit txtProductName;
        private ALLATRO.UI.Controls.TextEdit textEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPartNo;
        private ALLATRO.UI.Controls.TextEdit txtPartNo;
        private ALLATRO.UI.Controls.Label label5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rlkpProdClass;
        private ALLATRO.UI.Controls.LookUpEdit lkpClass;
        private ALLATRO.UI.Controls.Label label9;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableListPrice;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableRetailPrice;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableCostPrice;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableBizPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBizPrice;

        /// <summary>
        /// 设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolPartNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSOLBENOProductProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductProductId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolSOLBENOProductProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductProductName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.gcolSOLBENOProductCategoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductCategoryCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolSOLBENOProductModelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSOLBENOProductVenderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductVenderCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolSOLBENOProductColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductColor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolSOLBENOProductClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rlkpProdClass = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolSOLBENOProductStyle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductStyle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolSOLBENOProductUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductUnit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolSOLBENOProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductSize = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolSOLBENOProductSizeUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductSizeUnit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolSOLBENOProductWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductWeight = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolSOLBENOProductWeightUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductWeightUnit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolSOLBENOProductFinished = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductFinished = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcolCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductCostPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolListPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductStandardList = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductStandardRetail = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolSOLBENOProductSafetyStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductSafetyStock = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolSOLBENOProductSellStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductSellStartDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcolSOLBENOProductSellEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductSellEndDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcolSOLBENOProductDiscontinuedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductDiscontinuedDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcolSOLBENOProductRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.gcolSOLBENOProductCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolSOLBENOProductCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcolSOLBENOProductLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcolSOLBENOProductLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.label4 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtProductId = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpCategory = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lkpVender = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.txtProductName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.textEdit1 = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label5 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtPartNo = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpClass = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label9 = new ALLATRO.UI.Controls.Label(this.components);
            this.gcolBizPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.authorizableListPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.authorizableRetailPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.authorizableCostPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.authorizableBizPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Split)).BeginInit();
            this.Split.SuspendLayout();
            this.ListGridPanel.SuspendLayout();
            this.SearchConditionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCategoryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductVenderCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlkpProdClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSizeUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductWeightUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductFinished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCostPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSafetyStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSellStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSellEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductDiscontinuedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductLastUpdateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Split
            // 
            this.Split.Location = new System.Drawing.Point(0, 28);
            this.Split.Size = new System.Drawing.Size(925, 367);
            this.Split.SplitterPosition = 71;
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            // 
            // ListGridPanel
            // 
            this.ListGridPanel.Controls.Add(this.gridControl);
            this.ListGridPanel.Size = new System.Drawing.Size(921, 256);
            // 
            // SearchConditionPanel
            // 
            this.SearchConditionPanel.Controls.Add(this.lkpClass);
            this.SearchConditionPanel.Controls.Add(this.label9);
            this.SearchConditionPanel.Controls.Add(this.lkpVender);
            this.SearchConditionPanel.Controls.Add(this.lkpCategory);
            this.SearchConditionPanel.Controls.Add(this.txtProductName);
            this.SearchConditionPanel.Controls.Add(this.txtPartNo);
            this.SearchConditionPanel.Controls.Add(this.textEdit1);
            this.SearchConditionPanel.Controls.Add(this.txtProductId);
            this.SearchConditionPanel.Controls.Add(this.label5);
            this.SearchConditionPanel.Controls.Add(this.label4);
            this.SearchConditionPanel.Controls.Add(this.label3);
            this.SearchConditionPanel.Controls.Add(this.label2);
            this.SearchConditionPanel.Controls.Add(this.label1);
            this.SearchConditionPanel.Size = new System.Drawing.Size(921, 67);
            this.SearchConditionPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.SearchConditionPanel_Paint);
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
            this.AuthorizProvider.SetID(this.gridControl, "0B4F3492-A6C0-489B-BE85-56BE643DA9BF");
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.AuthorizProvider.SetParent(this.gridControl, "");
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemSOLBENOProductProductId,
            this.repositoryitemSOLBENOProductProductName,
            this.repositoryitemSOLBENOProductCategoryCode,
            this.repositoryitemSOLBENOProductVenderCode,
            this.repositoryitemSOLBENOProductColor,
            this.repositoryitemSOLBENOProductStyle,
            this.repositoryitemSOLBENOProductUnit,
            this.repositoryitemSOLBENOProductSize,
            this.repositoryitemSOLBENOProductSizeUnit,
            this.repositoryitemSOLBENOProductWeight,
            this.repositoryitemSOLBENOProductWeightUnit,
            this.repositoryitemSOLBENOProductFinished,
            this.repositoryitemSOLBENOProductCostPrice,
            this.repositoryitemSOLBENOProductStandardList,
            this.repositoryitemSOLBENOProductStandardRetail,
            this.repositoryitemSOLBENOProductSafetyStock,
            this.repositoryitemSOLBENOProductSellStartDate,
            this.repositoryitemSOLBENOProductSellEndDate,
            this.repositoryitemSOLBENOProductDiscontinuedDate,
            this.repositoryitemSOLBENOProductRemark,
            this.repositoryitemSOLBENOProductCreateUser,
            this.repositoryitemSOLBENOProductCreateDatetime,
            this.repositoryitemSOLBENOProductLastUpdateDatetime,
            this.repositoryitemSOLBENOProductLastUpdateUser,
            this.rlkpProdClass});
            this.gridControl.Size = new System.Drawing.Size(921, 256);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolPartNo,
            this.gcolSOLBENOProductProductId,
            this.gcolSOLBENOProductProductName,
            this.gcolSOLBENOProductCategoryCode,
            this.gcolSOLBENOProductModelCode,
            this.gcolSOLBENOProductVenderCode,
            this.gcolSOLBENOProductColor,
            this.gcolSOLBENOProductClass,
            this.gcolSOLBENOProductStyle,
            this.gcolSOLBENOProductUnit,
            this.gcolSOLBENOProductSize,
            this.gcolSOLBENOProductSizeUnit,
            this.gcolSOLBENOProductWeight,
            this.gcolSOLBENOProductWeightUnit,
            this.gcolSOLBENOProductFinished,
            this.gcolCostPrice,
            this.gcolListPrice,
            this.gcolRetailPrice,
            this.gcolSOLBENOProductSafetyStock,
            this.gcolSOLBENOProductSellStartDate,
            this.gcolSOLBENOProductSellEndDate,
            this.gcolSOLBENOProductDiscontinuedDate,
            this.gcolSOLBENOProductRemark,
            this.gcolSOLBENOProductCreateUser,
            this.gcolSOLBENOProductCreateDatetime,
            this.gcolSOLBENOProductLastUpdateDatetime,
            this.gcolSOLBENOProductLastUpdateUser,
            this.gcolBizPrice});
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
            // gcolPartNo
            // 
            this.gcolPartNo.Caption = "商品条码";
            this.gcolPartNo.FieldName = "PartNo";
            this.gcolPartNo.Name = "gcolPartNo";
            this.gcolPartNo.Visible = true;
            this.gcolPartNo.VisibleIndex = 1;
            this.gcolPartNo.Width = 175;
            // 
            // gcolSOLBENOProductProductId
            // 
            this.gcolSOLBENOProductProductId.Caption = "系统代码";
            this.gcolSOLBENOProductProductId.ColumnEdit = this.repositoryitemSOLBENOProductProductId;
            this.gcolSOLBENOProductProductId.FieldName = "ProductId";
            this.gcolSOLBENOProductProductId.Name = "gcolSOLBENOProductProductId";
            this.gcolSOLBENOProductProductId.Visible = true;
            this.gcolSOLBENOProductProductId.VisibleIndex = 0;
            this.gcolSOLBENOProductProductId.Width = 151;
            // 
            // repositoryitemSOLBENOProductProductId
            // 
            this.repositoryitemSOLBENOProductProductId.AutoHeight = false;
            this.repositoryitemSOLBENOProductProductId.Name = "repositoryitemSOLBENOProductProductId";
            // 
            // gcolSOLBENOProductProductName
            // 
            this.gcolSOLBENOProductProductName.Caption = "物料名称";
            this.gcolSOLBENOProductProductName.ColumnEdit = this.repositoryitemSOLBENOProductProductName;
            this.gcolSOLBENOProductProductName.FieldName = "ProductName";
            this.gcolSOLBENOProductProductName.Name = "gcolSOLBENOProductProductName";
            this.gcolSOLBENOProductProductName.Visible = true;
            this.gcolSOLBENOProductProductName.VisibleIndex = 2;
            this.gcolSOLBENOProductProductName.Width = 163;
            // 
            // repositoryitemSOLBENOProductProductName
            // 
            this.repositoryitemSOLBENOProductProductName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductProductName.Name = "repositoryitemSOLBENOProductProductName";
            // 
            // gcolSOLBENOProductCategoryCode
            // 
            this.gcolSOLBENOProductCategoryCode.Caption = "类别";
            this.gcolSOLBENOProductCategoryCode.ColumnEdit = this.repositoryitemSOLBENOProductCategoryCode;
            this.gcolSOLBENOProductCategoryCode.FieldName = "CategoryCode";
            this.gcolSOLBENOProductCategoryCode.Name = "gcolSOLBENOProductCategoryCode";
            this.gcolSOLBENOProductCategoryCode.Visible = true;
            this.gcolSOLBENOProductCategoryCode.VisibleIndex = 4;
            // 
            // repositoryitemSOLBENOProductCategoryCode
            // 
            this.repositoryitemSOLBENOProductCategoryCode.AutoHeight = false;
            this.repositoryitemSOLBENOProductCategoryCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductCategoryCode.Name = "repositoryitemSOLBENOProductCategoryCode";
            this.repositoryitemSOLBENOProductCategoryCode.NullText = "";
            // 
            // gcolSOLBENOProductModelCode
            // 
            this.gcolSOLBENOProductModelCode.Caption = "规格/型号";
            this.gcolSOLBENOProductModelCode.FieldName = "ModelCode";
            this.gcolSOLBENOProductModelCode.Name = "gcolSOLBENOProductModelCode";
            this.gcolSOLBENOProductModelCode.Visible = true;
            this.gcolSOLBENOProductModelCode.VisibleIndex = 6;
            // 
            // gcolSOLBENOProductVenderCode
            // 
            this.gcolSOLBENOProductVenderCode.Caption = "供应商";
            this.gcolSOLBENOProductVenderCode.ColumnEdit = this.repositoryitemSOLBENOProductVenderCode;
            this.gcolSOLBENOProductVenderCode.FieldName = "VenderCode";
            this.gcolSOLBENOProductVenderCode.Name = "gcolSOLBENOProductVenderCode";
            this.gcolSOLBENOProductVenderCode.Visible = true;
            this.gcolSOLBENOProductVenderCode.VisibleIndex = 5;
            this.gcolSOLBENOProductVenderCode.Width = 124;
            // 
            // repositoryitemSOLBENOProductVenderCode
            // 
            this.repositoryitemSOLBENOProductVenderCode.AutoHeight = false;
            this.repositoryitemSOLBENOProductVenderCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductVenderCode.Name = "repositoryitemSOLBENOProductVenderCode";
            this.repositoryitemSOLBENOProductVenderCode.NullText = "";
            // 
            // gcolSOLBENOProductColor
            // 
            this.gcolSOLBENOProductColor.Caption = "颜色";
            this.gcolSOLBENOProductColor.ColumnEdit = this.repositoryitemSOLBENOProductColor;
            this.gcolSOLBENOProductColor.FieldName = "Color";
            this.gcolSOLBENOProductColor.Name = "gcolSOLBENOProductColor";
            this.gcolSOLBENOProductColor.Visible = true;
            this.gcolSOLBENOProductColor.VisibleIndex = 7;
            // 
            // repositoryitemSOLBENOProductColor
            // 
            this.repositoryitemSOLBENOProductColor.AutoHeight = false;
            this.repositoryitemSOLBENOProductColor.Name = "repositoryitemSOLBENOProductColor";
            // 
            // gcolSOLBENOProductClass
            // 
            this.gcolSOLBENOProductClass.Caption = "品种";
            this.gcolSOLBENOProductClass.ColumnEdit = this.rlkpProdClass;
            this.gcolSOLBENOProductClass.FieldName = "Class";
            this.gcolSOLBENOProductClass.Name = "gcolSOLBENOProductClass";
            this.gcolSOLBENOProductClass.Visible = true;
            this.gcolSOLBENOProductClass.VisibleIndex = 3;
            this.gcolSOLBENOProductClass.Width = 99;
            // 
            // rlkpProdClass
            // 
            this.rlkpProdClass.AutoHeight = false;
            this.rlkpProdClass.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rlkpProdClass.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClassCode", "代码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClassName", "名称", 50)});
            this.rlkpProdClass.DisplayMember = "ClassName";
            this.rlkpProdClass.Name = "rlkpProdClass";
            this.rlkpProdClass.ValueMember = "ClassCode";
            // 
            // gcolSOLBENOProductStyle
            // 
            this.gcolSOLBENOProductStyle.Caption = "样式";
            this.gcolSOLBENOProductStyle.ColumnEdit = this.repositoryitemSOLBENOProductStyle;
            this.gcolSOLBENOProductStyle.FieldName = "Style";
            this.gcolSOLBENOProductStyle.Name = "gcolSOLBENOProductStyle";
            this.gcolSOLBENOProductStyle.Visible = true;
            this.gcolSOLBENOProductStyle.VisibleIndex = 8;
            // 
            // repositoryitemSOLBENOProductStyle
            // 
            this.repositoryitemSOLBENOProductStyle.AutoHeight = false;
            this.repositoryitemSOLBENOProductStyle.Name = "repositoryitemSOLBENOProductStyle";
            // 
            // gcolSOLBENOProductUnit
            // 
            this.gcolSOLBENOProductUnit.Caption = "单位";
            this.gcolSOLBENOProductUnit.ColumnEdit = this.repositoryitemSOLBENOProductUnit;
            this.gcolSOLBENOProductUnit.FieldName = "Unit";
            this.gcolSOLBENOProductUnit.Name = "gcolSOLBENOProductUnit";
            this.gcolSOLBENOProductUnit.Visible = true;
            this.gcolSOLBENOProductUnit.VisibleIndex = 9;
            // 
            // repositoryitemSOLBENOProductUnit
            // 
            this.repositoryitemSOLBENOProductUnit.AutoHeight = false;
            this.repositoryitemSOLBENOProductUnit.Name = "repositoryitemSOLBENOProductUnit";
            // 
            // gcolSOLBENOProductSize
            // 
            this.gcolSOLBENOProductSize.Caption = "大小尺寸";
            this.gcolSOLBENOProductSize.ColumnEdit = this.repositoryitemSOLBENOProductSize;
            this.gcolSOLBENOProductSize.FieldName = "Size";
            this.gcolSOLBENOProductSize.Name = "gcolSOLBENOProductSize";
            this.gcolSOLBENOProductSize.Visible = true;
            this.gcolSOLBENOProductSize.VisibleIndex = 10;
            // 
            // repositoryitemSOLBENOProductSize
            // 
            this.repositoryitemSOLBENOProductSize.AutoHeight = false;
            this.repositoryitemSOLBENOProductSize.Name = "repositoryitemSOLBENOProductSize";
            // 
            // gcolSOLBENOProductSizeUnit
            // 
            this.gcolSOLBENOProductSizeUnit.Caption = "单位(S)";
            this.gcolSOLBENOProductSizeUnit.ColumnEdit = this.repositoryitemSOLBENOProductSizeUnit;
            this.gcolSOLBENOProductSizeUnit.FieldName = "SizeUnit";
            this.gcolSOLBENOProductSizeUnit.Name = "gcolSOLBENOProductSizeUnit";
            this.gcolSOLBENOProductSizeUnit.Visible = true;
            this.gcolSOLBENOProductSizeUnit.VisibleIndex = 11;
            this.gcolSOLBENOProductSizeUnit.Width = 52;
            // 
            // repositoryitemSOLBENOProductSizeUnit
            // 
            this.repositoryitemSOLBENOProductSizeUnit.AutoHeight = false;
            this.repositoryitemSOLBENOProductSizeUnit.Name = "repositoryitemSOLBENOProductSizeUnit";
            // 
            // gcolSOLBENOProductWeight
            // 
            this.gcolSOLBENOProductWeight.Caption = "重量";
            this.gcolSOLBENOProductWeight.ColumnEdit = this.repositoryitemSOLBENOProductWeight;
            this.gcolSOLBENOProductWeight.FieldName = "Weight";
            this.gcolSOLBENOProductWeight.Name = "gcolSOLBENOProductWeight";
            this.gcolSOLBENOProductWeight.Visible = true;
            this.gcolSOLBENOProductWeight.VisibleIndex = 12;
            // 
            // repositoryitemSOLBENOProductWeight
            // 
            this.repositoryitemSOLBENOProductWeight.AutoHeight = false;
            this.repositoryitemSOLBENOProductWeight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSOLBENOProductWeight.Name = "repositoryitemSOLBENOProductWeight";
            // 
            // gcolSOLBENOProductWeightUnit
            // 
            this.gcolSOLBENOProductWeightUnit.Caption = "单位(W)";
            this.gcolSOLBENOProductWeightUnit.ColumnEdit = this.repositoryitemSOLBENOProductWeightUnit;
            this.gcolSOLBENOProductWeightUnit.FieldName = "WeightUnit";
            this.gcolSOLBENOProductWeightUnit.Name = "gcolSOLBENOProductWeightUnit";
            this.gcolSOLBENOProductWeightUnit.Visible = true;
            this.gcolSOLBENOProductWeightUnit.VisibleIndex = 13;
            this.gcolSOLBENOProductWeightUnit.Width = 58;
            // 
            // repositoryitemSOLBENOProductWeightUnit
            // 
            this.repositoryitemSOLBENOProductWeightUnit.AutoHeight = false;
            this.repositoryitemSOLBENOProductWeightUnit.Name = "repositoryitemSOLBENOProductWeightUnit";
            // 
            // gcolSOLBENOProductFinished
            // 
            this.gcolSOLBENOProductFinished.Caption = "是否停用";
            this.gcolSOLBENOProductFinished.ColumnEdit = this.repositoryitemSOLBENOProductFinished;
            this.gcolSOLBENOProductFinished.FieldName = "Finished";
            this.gcolSOLBENOProductFinished.Name = "gcolSOLBENOProductFinished";
            this.gcolSOLBENOProductFinished.Visible = true;
            this.gcolSOLBENOProductFinished.VisibleIndex = 14;
            // 
            // repositoryitemSOLBENOProductFinished
            // 
            this.repositoryitemSOLBENOProductFinished.AutoHeight = false;
            this.repositoryitemSOLBENOProductFinished.Name = "repositoryitemSOLBENOProductFinished";
            // 
            // gcolCostPrice
            // 
            this.gcolCostPrice.Caption = "底价";
            this.gcolCostPrice.ColumnEdit = this.repositoryitemSOLBENOProductCostPrice;
            this.gcolCostPrice.FieldName = "CostPrice";
            this.gcolCostPrice.Name = "gcolCostPrice";
            this.gcolCostPrice.Visible = true;
            this.gcolCostPrice.VisibleIndex = 15;
            // 
            // repositoryitemSOLBENOProductCostPrice
            // 
            this.repositoryitemSOLBENOProductCostPrice.AutoHeight = false;
            this.repositoryitemSOLBENOProductCostPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSOLBENOProductCostPrice.Name = "repositoryitemSOLBENOProductCostPrice";
            // 
            // gcolListPrice
            // 
            this.gcolListPrice.Caption = "批发价";
            this.gcolListPrice.ColumnEdit = this.repositoryitemSOLBENOProductStandardList;
            this.gcolListPrice.FieldName = "ListPrice";
            this.gcolListPrice.Name = "gcolListPrice";
            this.gcolListPrice.Visible = true;
            this.gcolListPrice.VisibleIndex = 17;
            // 
            // repositoryitemSOLBENOProductStandardList
            // 
            this.repositoryitemSOLBENOProductStandardList.AutoHeight = false;
            this.repositoryitemSOLBENOProductStandardList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSOLBENOProductStandardList.Name = "repositoryitemSOLBENOProductStandardList";
            // 
            // gcolRetailPrice
            // 
            this.gcolRetailPrice.Caption = "零售价";
            this.gcolRetailPrice.ColumnEdit = this.repositoryitemSOLBENOProductStandardRetail;
            this.gcolRetailPrice.FieldName = "RetailPrice";
            this.gcolRetailPrice.Name = "gcolRetailPrice";
            this.gcolRetailPrice.Visible = true;
            this.gcolRetailPrice.VisibleIndex = 18;
            // 
            // repositoryitemSOLBENOProductStandardRetail
            // 
            this.repositoryitemSOLBENOProductStandardRetail.AutoHeight = false;
            this.repositoryitemSOLBENOProductStandardRetail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSOLBENOProductStandardRetail.Name = "repositoryitemSOLBENOProductStandardRetail";
            // 
            // gcolSOLBENOProductSafetyStock
            // 
            this.gcolSOLBENOProductSafetyStock.Caption = "安全库存";
            this.gcolSOLBENOProductSafetyStock.ColumnEdit = this.repositoryitemSOLBENOProductSafetyStock;
            this.gcolSOLBENOProductSafetyStock.FieldName = "SafetyStock";
            this.gcolSOLBENOProductSafetyStock.Name = "gcolSOLBENOProductSafetyStock";
            this.gcolSOLBENOProductSafetyStock.Visible = true;
            this.gcolSOLBENOProductSafetyStock.VisibleIndex = 19;
            // 
            // repositoryitemSOLBENOProductSafetyStock
            // 
            this.repositoryitemSOLBENOProductSafetyStock.AutoHeight = false;
            this.repositoryitemSOLBENOProductSafetyStock.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSOLBENOProductSafetyStock.Name = "repositoryitemSOLBENOProductSafetyStock";
            // 
            // gcolSOLBENOProductSellStartDate
            // 
            this.gcolSOLBENOProductSellStartDate.Caption = "销售起始时间";
            this.gcolSOLBENOProductSellStartDate.ColumnEdit = this.repositoryitemSOLBENOProductSellStartDate;
            this.gcolSOLBENOProductSellStartDate.FieldName = "SellStartDate";
            this.gcolSOLBENOProductSellStartDate.Name = "gcolSOLBENOProductSellStartDate";
            this.gcolSOLBENOProductSellStartDate.Visible = true;
            this.gcolSOLBENOProductSellStartDate.VisibleIndex = 20;
            // 
            // repositoryitemSOLBENOProductSellStartDate
            // 
            this.repositoryitemSOLBENOProductSellStartDate.AutoHeight = false;
            this.repositoryitemSOLBENOProductSellStartDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductSellStartDate.Name = "repositoryitemSOLBENOProductSellStartDate";
            // 
            // gcolSOLBENOProductSellEndDate
            // 
            this.gcolSOLBENOProductSellEndDate.Caption = "销售截止时间";
            this.gcolSOLBENOProductSellEndDate.ColumnEdit = this.repositoryitemSOLBENOProductSellEndDate;
            this.gcolSOLBENOProductSellEndDate.FieldName = "SellEndDate";
            this.gcolSOLBENOProductSellEndDate.Name = "gcolSOLBENOProductSellEndDate";
            this.gcolSOLBENOProductSellEndDate.Visible = true;
            this.gcolSOLBENOProductSellEndDate.VisibleIndex = 21;
            // 
            // repositoryitemSOLBENOProductSellEndDate
            // 
            this.repositoryitemSOLBENOProductSellEndDate.AutoHeight = false;
            this.repositoryitemSOLBENOProductSellEndDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductSellEndDate.Name = "repositoryitemSOLBENOProductSellEndDate";
            // 
            // gcolSOLBENOProductDiscontinuedDate
            // 
            this.gcolSOLBENOProductDiscontinuedDate.Caption = "停用时间";
            this.gcolSOLBENOProductDiscontinuedDate.ColumnEdit = this.repositoryitemSOLBENOProductDiscontinuedDate;
            this.gcolSOLBENOProductDiscontinuedDate.FieldName = "DiscontinuedDate";
            this.gcolSOLBENOProductDiscontinuedDate.Name = "gcolSOLBENOProductDiscontinuedDate";
            this.gcolSOLBENOProductDiscontinuedDate.Visible = true;
            this.gcolSOLBENOProductDiscontinuedDate.VisibleIndex = 22;
            // 
            // repositoryitemSOLBENOProductDiscontinuedDate
            // 
            this.repositoryitemSOLBENOProductDiscontinuedDate.AutoHeight = false;
            this.repositoryitemSOLBENOProductDiscontinuedDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductDiscontinuedDate.Name = "repositoryitemSOLBENOProductDiscontinuedDate";
            // 
            // gcolSOLBENOProductRemark
            // 
            this.gcolSOLBENOProductRemark.Caption = "备注";
            this.gcolSOLBENOProductRemark.ColumnEdit = this.repositoryitemSOLBENOProductRemark;
            this.gcolSOLBENOProductRemark.FieldName = "Remark";
            this.gcolSOLBENOProductRemark.Name = "gcolSOLBENOProductRemark";
            this.gcolSOLBENOProductRemark.Visible = true;
            this.gcolSOLBENOProductRemark.VisibleIndex = 23;
            // 
            // repositoryitemSOLBENOProductRemark
            // 
            this.repositoryitemSOLBENOProductRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductRemark.Name = "repositoryitemSOLBENOProductRemark";
            // 
            // gcolSOLBENOProductCreateUser
            // 
            this.gcolSOLBENOProductCreateUser.Caption = "创建用户";
            this.gcolSOLBENOProductCreateUser.ColumnEdit = this.repositoryitemSOLBENOProductCreateUser;
            this.gcolSOLBENOProductCreateUser.FieldName = "CreateUser";
            this.gcolSOLBENOProductCreateUser.Name = "gcolSOLBENOProductCreateUser";
            this.gcolSOLBENOProductCreateUser.Visible = true;
            this.gcolSOLBENOProductCreateUser.VisibleIndex = 24;
            // 
            // repositoryitemSOLBENOProductCreateUser
            // 
            this.repositoryitemSOLBENOProductCreateUser.AutoHeight = false;
            this.repositoryitemSOLBENOProductCreateUser.Name = "repositoryitemSOLBENOProductCreateUser";
            // 
            // gcolSOLBENOProductCreateDatetime
            // 
            this.gcolSOLBENOProductCreateDatetime.Caption = "创建日期";
            this.gcolSOLBENOProductCreateDatetime.ColumnEdit = this.repositoryitemSOLBENOProductCreateDatetime;
            this.gcolSOLBENOProductCreateDatetime.FieldName = "CreateDatetime";
            this.gcolSOLBENOProductCreateDatetime.Name = "gcolSOLBENOProductCreateDatetime";
            this.gcolSOLBENOProductCreateDatetime.Visible = true;
            this.gcolSOLBENOProductCreateDatetime.VisibleIndex = 25;
            // 
            // repositoryitemSOLBENOProductCreateDatetime
            // 
            this.repositoryitemSOLBENOProductCreateDatetime.AutoHeight = false;
            this.repositoryitemSOLBENOProductCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductCreateDatetime.Name = "repositoryitemSOLBENOProductCreateDatetime";
            // 
            // gcolSOLBENOProductLastUpdateDatetime
            // 
            this.gcolSOLBENOProductLastUpdateDatetime.Caption = "修改日期";
            this.gcolSOLBENOProductLastUpdateDatetime.ColumnEdit = this.repositoryitemSOLBENOProductLastUpdateDatetime;
            this.gcolSOLBENOProductLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolSOLBENOProductLastUpdateDatetime.Name = "gcolSOLBENOProductLastUpdateDatetime";
            this.gcolSOLBENOProductLastUpdateDatetime.Visible = true;
            this.gcolSOLBENOProductLastUpdateDatetime.VisibleIndex = 26;
            // 
            // repositoryitemSOLBENOProductLastUpdateDatetime
            // 
            this.repositoryitemSOLBENOProductLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemSOLBENOProductLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductLastUpdateDatetime.Name = "repositoryitemSOLBENOProductLastUpdateDatetime";
            // 
            // gcolSOLBENOProductLastUpdateUser
            // 
            this.gcolSOLBENOProductLastUpdateUser.Caption = "修改用户";
            this.gcolSOLBENOProductLastUpdateUser.ColumnEdit = this.repositoryitemSOLBENOProductLastUpdateUser;
            this.gcolSOLBENOProductLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolSOLBENOProductLastUpdateUser.Name = "gcolSOLBENOProductLastUpdateUser";
            this.gcolSOLBENOProductLastUpdateUser.Visible = true;
            this.gcolSOLBENOProductLastUpdateUser.VisibleIndex = 27;
            // 
            // repositoryitemSOLBENOProductLastUpdateUser
            // 
            this.repositoryitemSOLBENOProductLastUpdateUser.AutoHeight = false;
            this.repositoryitemSOLBENOProductLastUpdateUser.Name = "repositoryitemSOLBENOProductLastUpdateUser";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(567, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "供应商";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(218, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "类别";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(370, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "规格/型号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(233, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "物料代码/名称";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProductId
            // 
            this.txtProductId.AllowNullInput = true;
            this.txtProductId.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtProductId.EnterMoveNextControl = true;
            this.txtProductId.Location = new System.Drawing.Point(323, 10);
            this.txtProductId.MaxLength = 0;
            this.txtProductId.Name = "txtProductId";
            this.txtProductId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductId.ReadOnly = false;
            this.txtProductId.Size = new System.Drawing.Size(123, 21);
            this.txtProductId.TabIndex = 1;
            this.txtProductId.ValidateGroup = null;
            // 
            // lkpCategory
            // 
            this.lkpCategory.AllowNullInput = true;
            this.lkpCategory.CodeField = null;
            this.lkpCategory.EnterMoveNextControl = true;
            this.lkpCategory.Location = new System.Drawing.Point(253, 37);
            this.lkpCategory.MaxLength = 0;
            this.lkpCategory.Name = "lkpCategory";
            this.lkpCategory.NameControl = null;
            this.lkpCategory.NameField = null;
            this.lkpCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCategory.Properties.NullText = "";
            this.lkpCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpCategory.ReadOnly = false;
            this.lkpCategory.Size = new System.Drawing.Size(121, 21);
            this.lkpCategory.TabIndex = 2;
            this.lkpCategory.ValidateGroup = null;
            // 
            // lkpVender
            // 
            this.lkpVender.AllowNullInput = true;
            this.lkpVender.CodeField = null;
            this.lkpVender.EnterMoveNextControl = true;
            this.lkpVender.Location = new System.Drawing.Point(614, 36);
            this.lkpVender.MaxLength = 0;
            this.lkpVender.Name = "lkpVender";
            this.lkpVender.NameControl = null;
            this.lkpVender.NameField = null;
            this.lkpVender.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpVender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpVender.Properties.NullText = "";
            this.lkpVender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpVender.ReadOnly = false;
            this.lkpVender.Size = new System.Drawing.Size(110, 21);
            this.lkpVender.TabIndex = 2;
            this.lkpVender.ValidateGroup = null;
            // 
            // txtProductName
            // 
            this.txtProductName.AllowNullInput = true;
            this.txtProductName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtProductName.EnterMoveNextControl = true;
            this.txtProductName.Location = new System.Drawing.Point(452, 11);
            this.txtProductName.MaxLength = 0;
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductName.ReadOnly = false;
            this.txtProductName.Size = new System.Drawing.Size(272, 21);
            this.txtProductName.TabIndex = 1;
            this.txtProductName.ValidateGroup = null;
            // 
            // textEdit1
            // 
            this.textEdit1.AllowNullInput = true;
            this.textEdit1.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.textEdit1.EnterMoveNextControl = true;
            this.textEdit1.Location = new System.Drawing.Point(452, 37);
            this.textEdit1.MaxLength = 0;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit1.ReadOnly = false;
            this.textEdit1.Size = new System.Drawing.Size(111, 21);
            this.textEdit1.TabIndex = 1;
            this.textEdit1.ValidateGroup = null;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(13, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "商品编码";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPartNo
            // 
            this.txtPartNo.AllowNullInput = true;
            this.txtPartNo.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtPartNo.EnterMoveNextControl = true;
            this.txtPartNo.Location = new System.Drawing.Point(87, 37);
            this.txtPartNo.MaxLength = 0;
            this.txtPartNo.Name = "txtPartNo";
            this.txtPartNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPartNo.ReadOnly = false;
            this.txtPartNo.Size = new System.Drawing.Size(123, 21);
            this.txtPartNo.TabIndex = 1;
            this.txtPartNo.ValidateGroup = null;
            // 
            // lkpClass
            // 
            this.lkpClass.AllowNullInput = true;
            this.lkpClass.CodeField = null;
            this.lkpClass.EnterMoveNextControl = true;
            this.lkpClass.Location = new System.Drawing.Point(87, 10);
            this.lkpClass.MaxLength = 0;
            this.lkpClass.Name = "lkpClass";
            this.lkpClass.NameControl = null;
            this.lkpClass.NameField = null;
            this.lkpClass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpClass.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClassCode", "种类", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClassName", "名称", 50)});
            this.lkpClass.Properties.DisplayMember = "ClassName";
            this.lkpClass.Properties.NullText = "必须输入";
            this.lkpClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpClass.Properties.ValueMember = "ClassCode";
            this.lkpClass.ReadOnly = false;
            this.lkpClass.Size = new System.Drawing.Size(123, 21);
            this.lkpClass.TabIndex = 19;
            this.lkpClass.ValidateGroup = null;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(36, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 16);
            this.label9.TabIndex = 18;
            this.label9.Text = "种类";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gcolBizPrice
            // 
            this.gcolBizPrice.Caption = "商务价";
            this.gcolBizPrice.FieldName = "BizPrice";
            this.gcolBizPrice.Name = "gcolBizPrice";
            this.gcolBizPrice.Visible = true;
            this.gcolBizPrice.VisibleIndex = 16;
            // 
            // authorizableListPrice
            // 
            this.AuthorizProvider.SetAuthorizable(this.authorizableListPrice, true);
            this.AuthorizProvider.SetDescription(this.authorizableListPrice, "");
            this.authorizableListPrice.Enabled = true;
            this.AuthorizProvider.SetID(this.authorizableListPrice, "345A1047-BA84-4DFB-A7BF-92BC5FCA98D1");
            this.AuthorizProvider.SetParent(this.authorizableListPrice, "");
            this.authorizableListPrice.ReadOnly = false;
            this.authorizableListPrice.RightEnable = true;
            // 
            // authorizableRetailPrice
            // 
            this.AuthorizProvider.SetAuthorizable(this.authorizableRetailPrice, true);
            this.AuthorizProvider.SetDescription(this.authorizableRetailPrice, "");
            this.authorizableRetailPrice.Enabled = true;
            this.AuthorizProvider.SetID(this.authorizableRetailPrice, "8C180276-4C00-4A2A-9344-B9A90540C319");
            this.AuthorizProvider.SetParent(this.authorizableRetailPrice, "");
            this.authorizableRetailPrice.ReadOnly = false;
            this.authorizableRetailPrice.RightEnable = true;
            // 
            // authorizableCostPrice
            // 
            this.AuthorizProvider.SetAuthorizable(this.authorizableCostPrice, true);
            this.AuthorizProvider.SetDescription(this.authorizableCostPrice, "");
            this.authorizableCostPrice.Enabled = true;
            this.AuthorizProvider.SetID(this.authorizableCostPrice, "04737DA2-E135-437B-90A0-4956F075A592");
            this.AuthorizProvider.SetParent(this.authorizableCostPrice, "");
            this.authorizableCostPrice.ReadOnly = false;
            this.authorizableCostPrice.RightEnable = true;
            // 
            // authorizableBizPrice
            // 
            this.AuthorizProvider.SetAuthorizable(this.authorizableBizPrice, true);
            this.AuthorizProvider.SetDescription(this.authorizableBizPrice, "");
            this.authorizableBizPrice.Enabled = true;
            this.AuthorizProvider.SetID(this.authorizableBizPrice, "C6F39840-EDE1-45CE-A267-964374F74B81");
            this.AuthorizProvider.SetParent(this.authorizableBizPrice, "");
            this.authorizableBizPrice.ReadOnly = false;
            this.authorizableBizPrice.RightEnable = true;
            // 
            // frmProductList
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizeEnable4Delete = true;
            this.AuthorizeEnable4New = true;
            this.AuthorizeEnable4Save = true;
            this.AuthorizeID4Delete = "80633C46-5368-4E00-ACBF-AA4F8D4A2963";
            this.AuthorizeID4New = "80633C46-5368-4E00-ACBF-AA4F8D4A2963";
            this.AuthorizeID4Save = "80633C46-5368-4E00-ACBF-AA4F8D4A2963";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaritemCopyVisibility = false;
            this.BaritemSaveVisibility = false;
            this.ClientSize = new System.Drawing.Size(925, 395);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.gridControl;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.gridView;
            this.Name = "frmProductList";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "服务物资";
            ((System.ComponentModel.ISupportInitialize)(this.Split)).EndInit();
            this.Split.ResumeLayout(false);
            this.ListGridPanel.ResumeLayout(false);
            this.SearchConditionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCategoryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductVenderCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlkpProdClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSizeUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductWeightUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductFinished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCostPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSafetyStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSellStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSellEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductDiscontinuedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductLastUpdateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClass.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
    }
}
