namespace PT.Client.StockTake
{
    partial class frmStocktakeScanResultHandler
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.gcolPTStocktakeRegistrationSubType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grvStocktake = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolPTStocktakeRegistrationBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTStocktakeRegistrationPartNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTStocktakeRegistrationPartName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTStocktakeRegistrationTorlalioModels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTStocktakeRegistrationBusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTStocktakeRegistrationSystemSlot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTStocktakeRegistrationActualSlot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcolPTStocktakeRegistrationSystemQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTStocktakeRegistrationActualQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditActualQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolPTStocktakeRegistrationAdjustQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAdjustAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTStocktakeRegistrationPurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSystemAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdSummaryBySlot = new DevExpress.XtraGrid.GridControl();
            this.grvSummaryBySlot = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bbiStocktake = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bbiClose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbiConfirm_Stocktake = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bbiCancel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bbiImport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabSummary = new DevExpress.XtraTab.XtraTabPage();
            this.tabOrderDetail = new DevExpress.XtraTab.XtraTabPage();
            this.ctlStocktake1 = new ctlStocktake();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvStocktake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditActualQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSummaryBySlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSummaryBySlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabSummary.SuspendLayout();
            this.tabOrderDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcolPTStocktakeRegistrationSubType
            // 
            this.gcolPTStocktakeRegistrationSubType.Caption = "盘盈/盘亏";
            this.gcolPTStocktakeRegistrationSubType.FieldName = "SubType";
            this.gcolPTStocktakeRegistrationSubType.Name = "gcolPTStocktakeRegistrationSubType";
            this.gcolPTStocktakeRegistrationSubType.Visible = true;
            this.gcolPTStocktakeRegistrationSubType.VisibleIndex = 7;
            // 
            // grvStocktake
            // 
            this.grvStocktake.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolPTStocktakeRegistrationBatchNo,
            this.gcolPTStocktakeRegistrationPartNo,
            this.gcolPTStocktakeRegistrationPartName,
            this.gcolPTStocktakeRegistrationTorlalioModels,
            this.gcolPTStocktakeRegistrationBusinessType,
            this.gcolPTStocktakeRegistrationSystemSlot,
            this.gcolPTStocktakeRegistrationActualSlot,
            this.gcolPTStocktakeRegistrationSystemQuantity,
            this.gcolPTStocktakeRegistrationActualQuantity,
            this.gcolPTStocktakeRegistrationSubType,
            this.gcolPTStocktakeRegistrationAdjustQuantity,
            this.gcolAdjustAmount,
            this.gcolPTStocktakeRegistrationPurchasePrice,
            this.gridColumn1,
            this.gcolSystemAmount});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.gcolPTStocktakeRegistrationSubType;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "盘盈";
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Lime;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.gcolPTStocktakeRegistrationSubType;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "盘亏";
            this.grvStocktake.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.grvStocktake.GridControl = this.grdSummaryBySlot;
            this.grvStocktake.Name = "grvStocktake";
            this.grvStocktake.OptionsDetail.AllowZoomDetail = false;
            this.grvStocktake.OptionsDetail.EnableMasterViewMode = false;
            this.grvStocktake.OptionsDetail.ShowDetailTabs = false;
            this.grvStocktake.OptionsView.ColumnAutoWidth = false;
            this.grvStocktake.OptionsView.ShowDetailButtons = false;
            this.grvStocktake.OptionsView.ShowFooter = true;
            this.grvStocktake.OptionsView.ShowGroupPanel = false;
            // 
            // gcolPTStocktakeRegistrationBatchNo
            // 
            this.gcolPTStocktakeRegistrationBatchNo.Caption = "批次号";
            this.gcolPTStocktakeRegistrationBatchNo.FieldName = "BatchNo";
            this.gcolPTStocktakeRegistrationBatchNo.Name = "gcolPTStocktakeRegistrationBatchNo";
            this.gcolPTStocktakeRegistrationBatchNo.OptionsColumn.ReadOnly = true;
            this.gcolPTStocktakeRegistrationBatchNo.Visible = true;
            this.gcolPTStocktakeRegistrationBatchNo.VisibleIndex = 1;
            this.gcolPTStocktakeRegistrationBatchNo.Width = 232;
            // 
            // gcolPTStocktakeRegistrationPartNo
            // 
            this.gcolPTStocktakeRegistrationPartNo.Caption = "图号";
            this.gcolPTStocktakeRegistrationPartNo.FieldName = "PartNo";
            this.gcolPTStocktakeRegistrationPartNo.Name = "gcolPTStocktakeRegistrationPartNo";
            this.gcolPTStocktakeRegistrationPartNo.OptionsColumn.ReadOnly = true;
            this.gcolPTStocktakeRegistrationPartNo.Visible = true;
            this.gcolPTStocktakeRegistrationPartNo.VisibleIndex = 0;
            this.gcolPTStocktakeRegistrationPartNo.Width = 130;
            // 
            // gcolPTStocktakeRegistrationPartName
            // 
            this.gcolPTStocktakeRegistrationPartName.Caption = "配件名称";
            this.gcolPTStocktakeRegistrationPartName.FieldName = "PartName";
            this.gcolPTStocktakeRegistrationPartName.Name = "gcolPTStocktakeRegistrationPartName";
            this.gcolPTStocktakeRegistrationPartName.OptionsColumn.ReadOnly = true;
            this.gcolPTStocktakeRegistrationPartName.Visible = true;
            this.gcolPTStocktakeRegistrationPartName.VisibleIndex = 6;
            this.gcolPTStocktakeRegistrationPartName.Width = 160;
            // 
            // gcolPTStocktakeRegistrationTorlalioModels
            // 
            this.gcolPTStocktakeRegistrationTorlalioModels.Caption = "型号规格";
            this.gcolPTStocktakeRegistrationTorlalioModels.FieldName = "TorlalioModels";
            this.gcolPTStocktakeRegistrationTorlalioModels.Name = "gcolPTStocktakeRegistrationTorlalioModels";
            this.gcolPTStocktakeRegistrationTorlalioModels.OptionsColumn.ReadOnly = true;
            this.gcolPTStocktakeRegistrationTorlalioModels.Visible = true;
            this.gcolPTStocktakeRegistrationTorlalioModels.VisibleIndex = 12;
            this.gcolPTStocktakeRegistrationTorlalioModels.Width = 158;
            // 
            // gcolPTStocktakeRegistrationBusinessType
            // 
            this.gcolPTStocktakeRegistrationBusinessType.Caption = "业务类型";
            this.gcolPTStocktakeRegistrationBusinessType.FieldName = "BusinessType";
            this.gcolPTStocktakeRegistrationBusinessType.Name = "gcolPTStocktakeRegistrationBusinessType";
            this.gcolPTStocktakeRegistrationBusinessType.OptionsColumn.ReadOnly = true;
            this.gcolPTStocktakeRegistrationBusinessType.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            // 
            // gcolPTStocktakeRegistrationSystemSlot
            // 
            this.gcolPTStocktakeRegistrationSystemSlot.Caption = "系统库位";
            this.gcolPTStocktakeRegistrationSystemSlot.FieldName = "SystemSlot";
            this.gcolPTStocktakeRegistrationSystemSlot.Name = "gcolPTStocktakeRegistrationSystemSlot";
            this.gcolPTStocktakeRegistrationSystemSlot.OptionsColumn.ReadOnly = true;
            this.gcolPTStocktakeRegistrationSystemSlot.Visible = true;
            this.gcolPTStocktakeRegistrationSystemSlot.VisibleIndex = 2;
            // 
            // gcolPTStocktakeRegistrationActualSlot
            // 
            this.gcolPTStocktakeRegistrationActualSlot.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gcolPTStocktakeRegistrationActualSlot.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.gcolPTStocktakeRegistrationActualSlot.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gcolPTStocktakeRegistrationActualSlot.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gcolPTStocktakeRegistrationActualSlot.AppearanceCell.Options.UseBackColor = true;
            this.gcolPTStocktakeRegistrationActualSlot.AppearanceCell.Options.UseForeColor = true;
            this.gcolPTStocktakeRegistrationActualSlot.Caption = "实际库位";
            this.gcolPTStocktakeRegistrationActualSlot.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gcolPTStocktakeRegistrationActualSlot.FieldName = "ActualSlot";
            this.gcolPTStocktakeRegistrationActualSlot.Name = "gcolPTStocktakeRegistrationActualSlot";
            this.gcolPTStocktakeRegistrationActualSlot.Visible = true;
            this.gcolPTStocktakeRegistrationActualSlot.VisibleIndex = 3;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // gcolPTStocktakeRegistrationSystemQuantity
            // 
            this.gcolPTStocktakeRegistrationSystemQuantity.Caption = "系统数量";
            this.gcolPTStocktakeRegistrationSystemQuantity.FieldName = "SystemQuantity";
            this.gcolPTStocktakeRegistrationSystemQuantity.Name = "gcolPTStocktakeRegistrationSystemQuantity";
            this.gcolPTStocktakeRegistrationSystemQuantity.OptionsColumn.ReadOnly = true;
            this.gcolPTStocktakeRegistrationSystemQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolPTStocktakeRegistrationSystemQuantity.Visible = true;
            this.gcolPTStocktakeRegistrationSystemQuantity.VisibleIndex = 4;
            // 
            // gcolPTStocktakeRegistrationActualQuantity
            // 
            this.gcolPTStocktakeRegistrationActualQuantity.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gcolPTStocktakeRegistrationActualQuantity.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.gcolPTStocktakeRegistrationActualQuantity.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gcolPTStocktakeRegistrationActualQuantity.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gcolPTStocktakeRegistrationActualQuantity.AppearanceCell.Options.UseBackColor = true;
            this.gcolPTStocktakeRegistrationActualQuantity.AppearanceCell.Options.UseForeColor = true;
            this.gcolPTStocktakeRegistrationActualQuantity.Caption = "实际数量";
            this.gcolPTStocktakeRegistrationActualQuantity.ColumnEdit = this.repositoryItemSpinEditActualQuantity;
            this.gcolPTStocktakeRegistrationActualQuantity.FieldName = "ActualQuantity";
            this.gcolPTStocktakeRegistrationActualQuantity.Name = "gcolPTStocktakeRegistrationActualQuantity";
            this.gcolPTStocktakeRegistrationActualQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolPTStocktakeRegistrationActualQuantity.Visible = true;
            this.gcolPTStocktakeRegistrationActualQuantity.VisibleIndex = 5;
            // 
            // repositoryItemSpinEditActualQuantity
            // 
            this.repositoryItemSpinEditActualQuantity.AutoHeight = false;
            this.repositoryItemSpinEditActualQuantity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditActualQuantity.Name = "repositoryItemSpinEditActualQuantity";
            // 
            // gcolPTStocktakeRegistrationAdjustQuantity
            // 
            this.gcolPTStocktakeRegistrationAdjustQuantity.Caption = "差异数量";
            this.gcolPTStocktakeRegistrationAdjustQuantity.FieldName = "AdjustQuantity";
            this.gcolPTStocktakeRegistrationAdjustQuantity.Name = "gcolPTStocktakeRegistrationAdjustQuantity";
            this.gcolPTStocktakeRegistrationAdjustQuantity.OptionsColumn.ReadOnly = true;
            this.gcolPTStocktakeRegistrationAdjustQuantity.SummaryItem.DisplayFormat = "{0:###,###,###}";
            this.gcolPTStocktakeRegistrationAdjustQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolPTStocktakeRegistrationAdjustQuantity.Visible = true;
            this.gcolPTStocktakeRegistrationAdjustQuantity.VisibleIndex = 8;
            // 
            // gcolAdjustAmount
            // 
            this.gcolAdjustAmount.Caption = "差异金额";
            this.gcolAdjustAmount.FieldName = "AdjustAmount";
            this.gcolAdjustAmount.Name = "gcolAdjustAmount";
            this.gcolAdjustAmount.SummaryItem.DisplayFormat = "{0:###,###,###.00}";
            this.gcolAdjustAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolAdjustAmount.Visible = true;
            this.gcolAdjustAmount.VisibleIndex = 10;
            // 
            // gcolPTStocktakeRegistrationPurchasePrice
            // 
            this.gcolPTStocktakeRegistrationPurchasePrice.Caption = "进货价";
            this.gcolPTStocktakeRegistrationPurchasePrice.FieldName = "PurchasePrice";
            this.gcolPTStocktakeRegistrationPurchasePrice.Name = "gcolPTStocktakeRegistrationPurchasePrice";
            this.gcolPTStocktakeRegistrationPurchasePrice.OptionsColumn.ReadOnly = true;
            this.gcolPTStocktakeRegistrationPurchasePrice.Visible = true;
            this.gcolPTStocktakeRegistrationPurchasePrice.VisibleIndex = 9;
            this.gcolPTStocktakeRegistrationPurchasePrice.Width = 62;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "库位异常";
            this.gridColumn1.FieldName = "SlotException";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gcolSystemAmount
            // 
            this.gcolSystemAmount.Caption = "库存金额";
            this.gcolSystemAmount.FieldName = "SystemAmount";
            this.gcolSystemAmount.Name = "gcolSystemAmount";
            this.gcolSystemAmount.SummaryItem.DisplayFormat = "{0:###,###,###.00}";
            this.gcolSystemAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolSystemAmount.Visible = true;
            this.gcolSystemAmount.VisibleIndex = 11;
            // 
            // grdSummaryBySlot
            // 
            this.AuthorizProvider.SetAuthorizable(this.grdSummaryBySlot, false);
            this.AuthorizProvider.SetDescription(this.grdSummaryBySlot, "");
            this.grdSummaryBySlot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSummaryBySlot.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdSummaryBySlot.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdSummaryBySlot.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdSummaryBySlot.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdSummaryBySlot.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdSummaryBySlot.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdSummaryBySlot.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdSummaryBySlot.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdSummaryBySlot.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdSummaryBySlot.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdSummaryBySlot.EmbeddedNavigator.Name = "";
            this.grdSummaryBySlot.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.grdSummaryBySlot, "102CC43F-02F8-47B4-9015-9C4C82A95D1D");
            gridLevelNode1.LevelTemplate = this.grvStocktake;
            gridLevelNode1.RelationName = "库存盘点明细";
            this.grdSummaryBySlot.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdSummaryBySlot.Location = new System.Drawing.Point(0, 0);
            this.grdSummaryBySlot.MainView = this.grvSummaryBySlot;
            this.grdSummaryBySlot.Name = "grdSummaryBySlot";
            this.AuthorizProvider.SetParent(this.grdSummaryBySlot, "");
            this.grdSummaryBySlot.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit2,
            this.repositoryItemSpinEdit2,
            this.repositoryItemButtonEdit2});
            this.grdSummaryBySlot.Size = new System.Drawing.Size(889, 429);
            this.grdSummaryBySlot.TabIndex = 6;
            this.grdSummaryBySlot.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSummaryBySlot,
            this.grvStocktake});
            // 
            // grvSummaryBySlot
            // 
            this.grvSummaryBySlot.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn2,
            this.gridColumn16});
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Column = this.gridColumn12;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition3.Value1 = "盘盈";
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.Lime;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.ApplyToRow = true;
            styleFormatCondition4.Column = this.gridColumn12;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition4.Value1 = "盘亏";
            this.grvSummaryBySlot.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition3,
            styleFormatCondition4});
            this.grvSummaryBySlot.GridControl = this.grdSummaryBySlot;
            this.grvSummaryBySlot.Name = "grvSummaryBySlot";
            this.grvSummaryBySlot.OptionsView.ColumnAutoWidth = false;
            this.grvSummaryBySlot.OptionsView.ShowFooter = true;
            this.grvSummaryBySlot.OptionsView.ShowGroupPanel = false;
            this.grvSummaryBySlot.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.grvSummaryBySlot_MasterRowGetRelationName);
            this.grvSummaryBySlot.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.grvSummaryBySlot_MasterRowGetLevelDefaultView);
            this.grvSummaryBySlot.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.grvSummaryBySlot_MasterRowEmpty);
            this.grvSummaryBySlot.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.grvSummaryBySlot_MasterRowGetChildList);
            this.grvSummaryBySlot.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.grvSummaryBySlot_MasterRowGetRelationCount);
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridColumn4.Caption = "图号";
            this.gridColumn4.FieldName = "PartNo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 124;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridColumn5.Caption = "配件名称";
            this.gridColumn5.FieldName = "PartName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 182;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridColumn6.Caption = "型号规格";
            this.gridColumn6.FieldName = "TorlalioModels";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 188;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "业务类型";
            this.gridColumn7.FieldName = "BusinessType";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridColumn8.Caption = "系统库位";
            this.gridColumn8.FieldName = "SystemSlot";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridColumn9.Caption = "实际库位";
            this.gridColumn9.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn9.FieldName = "ActualSlot";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridColumn10.Caption = "系统数量";
            this.gridColumn10.FieldName = "SystemQuantity";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 5;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridColumn11.Caption = "实际数量";
            this.gridColumn11.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn11.FieldName = "ActualQuantity";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 6;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridColumn12.Caption = "盘盈/盘亏";
            this.gridColumn12.FieldName = "SubType";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 7;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridColumn13.Caption = "差异数量";
            this.gridColumn13.FieldName = "AdjustQuantity";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 8;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridColumn14.Caption = "进货价";
            this.gridColumn14.FieldName = "PurchasePrice";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 9;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "库位异常";
            this.gridColumn15.FieldName = "SlotException";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "差异金额";
            this.gridColumn2.FieldName = "AdjustAmount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 10;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "库存金额";
            this.gridColumn16.FieldName = "SystemAmount";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 11;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiClose,
            this.bbiConfirm_Stocktake,
            this.bbiCancel,
            this.bbiStocktake,
            this.bbiImport,
            this.barEditItem1});
            this.barManager1.MaxItemId = 16;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiStocktake, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiClose, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 3";
            // 
            // bbiStocktake
            // 
            this.AuthorizProvider.SetAuthorizable(this.bbiStocktake, true);
            this.bbiStocktake.Caption = "盘点";
            this.AuthorizProvider.SetDescription(this.bbiStocktake, "");
            this.bbiStocktake.Id = 12;
            this.AuthorizProvider.SetID(this.bbiStocktake, "CC3E2854-B52D-4D0F-9BD4-03F65307283E");
            this.bbiStocktake.Name = "bbiStocktake";
            this.AuthorizProvider.SetParent(this.bbiStocktake, "");
            this.bbiStocktake.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStocktake_ItemClick);
            // 
            // bbiClose
            // 
            this.AuthorizProvider.SetAuthorizable(this.bbiClose, false);
            this.bbiClose.Caption = "关闭";
            this.AuthorizProvider.SetDescription(this.bbiClose, "");
            this.bbiClose.Id = 1;
            this.AuthorizProvider.SetID(this.bbiClose, "4BE4B9CF-4ECF-4EB6-A59B-3C53C74B8AA0");
            this.bbiClose.Name = "bbiClose";
            this.AuthorizProvider.SetParent(this.bbiClose, "");
            this.bbiClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClose_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItem1.AutoFillWidth = true;
            this.barEditItem1.Caption = "ceshi";
            this.barEditItem1.Edit = this.repositoryItemProgressBar1;
            this.barEditItem1.Id = 15;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 500;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.repositoryItemProgressBar1.Step = 1;
            // 
            // bbiConfirm_Stocktake
            // 
            this.AuthorizProvider.SetAuthorizable(this.bbiConfirm_Stocktake, false);
            this.bbiConfirm_Stocktake.Caption = "确认";
            this.AuthorizProvider.SetDescription(this.bbiConfirm_Stocktake, "");
            this.bbiConfirm_Stocktake.Hint = "确认盘点结果";
            this.bbiConfirm_Stocktake.Id = 6;
            this.AuthorizProvider.SetID(this.bbiConfirm_Stocktake, "8563F743-0334-4884-BC09-EA3435C1B1AA");
            this.bbiConfirm_Stocktake.Name = "bbiConfirm_Stocktake";
            this.AuthorizProvider.SetParent(this.bbiConfirm_Stocktake, "");
            toolTipTitleItem1.Text = "确认盘点结果\r\n";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "1.调整库位\r\n2.调整可用库存\r\n3.盘点登记条目由”新增“状态 更改成“确认”状态";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiConfirm_Stocktake.SuperTip = superToolTip1;
            // 
            // bbiCancel
            // 
            this.AuthorizProvider.SetAuthorizable(this.bbiCancel, false);
            this.bbiCancel.Caption = "取消";
            this.AuthorizProvider.SetDescription(this.bbiCancel, "");
            this.bbiCancel.Id = 10;
            this.AuthorizProvider.SetID(this.bbiCancel, "F59E9442-5246-4710-8E79-FC674098E4BD");
            this.bbiCancel.Name = "bbiCancel";
            this.AuthorizProvider.SetParent(this.bbiCancel, "");
            toolTipTitleItem2.Text = "取消盘点";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "在确认之后，若需要调整盘点结果，则可取消该盘点条目\r\n1. 将盘点条目状态置成：取消状态\r\n2. 将库存条目的库位恢复成盘点条目的系统库位\r\n3. 撤销对应库存条目的可用库存数的更改";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.bbiCancel.SuperTip = superToolTip2;
            // 
            // bbiImport
            // 
            this.AuthorizProvider.SetAuthorizable(this.bbiImport, false);
            this.AuthorizProvider.SetDescription(this.bbiImport, "");
            this.bbiImport.Id = 14;
            this.AuthorizProvider.SetID(this.bbiImport, "267237B1-777C-465E-A2C9-C5C4495C2A5C");
            this.bbiImport.Name = "bbiImport";
            this.AuthorizProvider.SetParent(this.bbiImport, "");
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 24);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabSummary;
            this.xtraTabControl1.Size = new System.Drawing.Size(898, 461);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSummary,
            this.tabOrderDetail});
            // 
            // tabSummary
            // 
            this.tabSummary.Controls.Add(this.grdSummaryBySlot);
            this.tabSummary.Name = "tabSummary";
            this.tabSummary.Size = new System.Drawing.Size(889, 429);
            this.tabSummary.Text = "待盘点明细(按库位)";
            // 
            // tabOrderDetail
            // 
            this.tabOrderDetail.Controls.Add(this.ctlStocktake1);
            this.tabOrderDetail.Name = "tabOrderDetail";
            this.tabOrderDetail.Size = new System.Drawing.Size(889, 429);
            this.tabOrderDetail.Text = "盘点结果预览";
            // 
            // ctlStocktake1
            // 
            this.AuthorizProvider.SetAuthorizable(this.ctlStocktake1, false);
            this.ctlStocktake1.DataSource = null;
            this.AuthorizProvider.SetDescription(this.ctlStocktake1, "");
            this.ctlStocktake1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AuthorizProvider.SetID(this.ctlStocktake1, "AD55A1B0-C66E-4921-81A4-22D728CDF3C3");
            this.ctlStocktake1.IsViewMode = false;
            this.ctlStocktake1.Location = new System.Drawing.Point(0, 0);
            this.ctlStocktake1.Name = "ctlStocktake1";
            this.AuthorizProvider.SetParent(this.ctlStocktake1, "");
            this.ctlStocktake1.ReadOnly = false;
            this.ctlStocktake1.RightEnable = true;
            this.ctlStocktake1.Size = new System.Drawing.Size(889, 429);
            this.ctlStocktake1.StocktakeList = null;
            this.ctlStocktake1.TabIndex = 86;
            // 
            // frmStocktakeScanResultHandler
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(898, 485);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "AE1B23F8-D2EC-4862-B07E-D1D530136D16");
            this.Name = "frmStocktakeScanResultHandler";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "盘点结果处理";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvStocktake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditActualQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSummaryBySlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSummaryBySlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabSummary.ResumeLayout(false);
            this.tabOrderDetail.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem bbiClose;
        private DevExpress.XtraBars.BarLargeButtonItem bbiConfirm_Stocktake;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabOrderDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grvStocktake;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTStocktakeRegistrationBatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTStocktakeRegistrationPartNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTStocktakeRegistrationPartName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTStocktakeRegistrationTorlalioModels;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTStocktakeRegistrationBusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTStocktakeRegistrationSystemSlot;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTStocktakeRegistrationActualSlot;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTStocktakeRegistrationSystemQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTStocktakeRegistrationActualQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTStocktakeRegistrationPurchasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTStocktakeRegistrationAdjustQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTStocktakeRegistrationSubType;
        private DevExpress.XtraBars.BarLargeButtonItem bbiCancel;
        private ctlStocktake ctlStocktake1;
        private DevExpress.XtraBars.BarLargeButtonItem bbiStocktake;
        private DevExpress.XtraTab.XtraTabPage tabSummary;
        private DevExpress.XtraGrid.GridControl grdSummaryBySlot;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSummaryBySlot;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gcolAdjustAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSystemAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraBars.BarLargeButtonItem bbiImport;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditActualQuantity;
    }
}
