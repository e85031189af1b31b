namespace PT.Client.StockTake
{
    partial class frmStocktakeScanResultImport
    {
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {            
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bbiImport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bbiRefresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bbiStocktake = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bbiClose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbiConfirm_Stocktake = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bbiCancel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.grdResult = new DevExpress.XtraGrid.GridControl();
            this.grvResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolSlotQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolBeginActionTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEndActionTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolScanUser = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            this.SuspendLayout();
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
            this.bbiRefresh});
            this.barManager1.MaxItemId = 15;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiImport, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiRefresh, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiStocktake, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiClose, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 3";
            // 
            // bbiImport
            // 
            this.bbiImport.Caption = "导入";
            this.bbiImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImport_ItemClick);
            this.AuthorizProvider.SetAuthorizable(this.bbiImport, false);
            this.AuthorizProvider.SetDescription(this.bbiImport, "");
            this.bbiImport.Id = 13;
            this.bbiImport.Name = "bbiImport";
            this.AuthorizProvider.SetID(this.bbiImport, "53BEBCEB-FE64-4722-B36C-AB35697C77FA");
            this.AuthorizProvider.SetParent(this.bbiImport, "");
            // 
            // bbiRefresh
            // 
            this.bbiRefresh.Caption = "刷新";
            this.bbiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRefresh_ItemClick);
            this.AuthorizProvider.SetAuthorizable(this.bbiRefresh, false);
            this.AuthorizProvider.SetDescription(this.bbiRefresh, "");
            this.bbiRefresh.Id = 14;
            this.bbiRefresh.Name = "bbiRefresh";
            this.AuthorizProvider.SetID(this.bbiRefresh, "61779047-3AF5-4B57-96F3-99CABDB35AAF");
            this.AuthorizProvider.SetParent(this.bbiRefresh, "");
            // 
            // bbiStocktake
            // 
            this.bbiStocktake.Caption = "盘点";
            this.bbiStocktake.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStocktake_ItemClick);
            this.AuthorizProvider.SetAuthorizable(this.bbiStocktake, true);
            this.AuthorizProvider.SetDescription(this.bbiStocktake, "");
            this.bbiStocktake.Id = 12;
            this.bbiStocktake.Name = "bbiStocktake";
            this.AuthorizProvider.SetID(this.bbiStocktake, "CC3E2854-B52D-4D0F-9BD4-03F65307283E");
            this.AuthorizProvider.SetParent(this.bbiStocktake, "");
            // 
            // bbiClose
            // 
            this.bbiClose.Caption = "关闭";
            this.bbiClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClose_ItemClick);
            this.AuthorizProvider.SetAuthorizable(this.bbiClose, false);
            this.AuthorizProvider.SetDescription(this.bbiClose, "");
            this.bbiClose.Id = 1;
            this.bbiClose.Name = "bbiClose";
            this.AuthorizProvider.SetID(this.bbiClose, "4BE4B9CF-4ECF-4EB6-A59B-3C53C74B8AA0");
            this.AuthorizProvider.SetParent(this.bbiClose, "");
            // 
            // bbiConfirm_Stocktake
            // 
            this.AuthorizProvider.SetAuthorizable(this.bbiConfirm_Stocktake, false);
            this.bbiConfirm_Stocktake.Caption = "确认";
            toolTipTitleItem1.Text = "确认盘点结果\r\n";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "1.调整库位\r\n2.调整可用库存\r\n3.盘点登记条目由”新增“状态 更改成“确认”状态";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiConfirm_Stocktake.SuperTip = superToolTip1;
            this.AuthorizProvider.SetDescription(this.bbiConfirm_Stocktake, "");
            this.bbiConfirm_Stocktake.Hint = "确认盘点结果";
            this.bbiConfirm_Stocktake.Id = 6;
            this.bbiConfirm_Stocktake.Name = "bbiConfirm_Stocktake";
            this.AuthorizProvider.SetID(this.bbiConfirm_Stocktake, "8563F743-0334-4884-BC09-EA3435C1B1AA");
            this.AuthorizProvider.SetParent(this.bbiConfirm_Stocktake, "");
            // 
            // bbiCancel
            // 
            this.AuthorizProvider.SetAuthorizable(this.bbiCancel, false);
            this.bbiCancel.Caption = "取消";
            toolTipTitleItem2.Text = "取消盘点";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "在确认之后，若需要调整盘点结果，则可取消该盘点条目\r\n1. 将盘点条目状态置成：取消状态\r\n2. 将库存条目的库位恢复成盘点条目的系统库位\r\n3. 撤销对应库存条目的可用库存数的更改";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.bbiCancel.SuperTip = superToolTip2;
            this.AuthorizProvider.SetDescription(this.bbiCancel, "");
            this.bbiCancel.Id = 10;
            this.bbiCancel.Name = "bbiCancel";
            this.AuthorizProvider.SetID(this.bbiCancel, "F59E9442-5246-4710-8E79-FC674098E4BD");
            this.AuthorizProvider.SetParent(this.bbiCancel, "");
            // 
            // grdResult
            // 
            this.AuthorizProvider.SetAuthorizable(this.grdResult, false);
            this.AuthorizProvider.SetDescription(this.grdResult, "");
            this.grdResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResult.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdResult.EmbeddedNavigator.Name = "";
            this.grdResult.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.grdResult, "102CC43F-02F8-47B4-9015-9C4C82A95D1D");
            this.grdResult.Location = new System.Drawing.Point(0, 24);
            this.grdResult.MainView = this.grvResult;
            this.grdResult.Name = "grdResult";
            this.AuthorizProvider.SetParent(this.grdResult, "");
            this.grdResult.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemSpinEdit1,
            this.repositoryItemButtonEdit3});
            this.grdResult.Size = new System.Drawing.Size(898, 461);
            this.grdResult.TabIndex = 7;
            this.grdResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvResult});
            // 
            // grvResult
            // 
            this.grvResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolWarehouseName,
            this.gcolSlotQuantity,
            this.gcolBeginActionTime,
            this.gcolEndActionTime,
            this.gcolScanUser});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "盘盈";
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Lime;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "盘亏";
            this.grvResult.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.grvResult.GridControl = this.grdResult;
            this.grvResult.Name = "grvResult";
            this.grvResult.OptionsDetail.AllowZoomDetail = false;
            this.grvResult.OptionsDetail.EnableMasterViewMode = false;
            this.grvResult.OptionsDetail.ShowDetailTabs = false;
            this.grvResult.OptionsView.ColumnAutoWidth = false;
            this.grvResult.OptionsView.ShowDetailButtons = false;
            this.grvResult.OptionsView.ShowFooter = true;
            // 
            // gcolWarehouseName
            // 
            this.gcolWarehouseName.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gcolWarehouseName.Caption = "仓库";
            this.gcolWarehouseName.FieldName = "WarehouseName";
            this.gcolWarehouseName.Name = "gcolWarehouseName";
            this.gcolWarehouseName.OptionsColumn.ReadOnly = true;
            this.gcolWarehouseName.Visible = true;
            this.gcolWarehouseName.VisibleIndex = 0;
            this.gcolWarehouseName.Width = 177;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            // 
            // gcolSlotQuantity
            // 
            this.gcolSlotQuantity.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gcolSlotQuantity.Caption = "库位总数";
            this.gcolSlotQuantity.FieldName = "SlotQuantity";
            this.gcolSlotQuantity.Name = "gcolSlotQuantity";
            this.gcolSlotQuantity.OptionsColumn.ReadOnly = true;
            this.gcolSlotQuantity.Visible = true;
            this.gcolSlotQuantity.VisibleIndex = 1;
            this.gcolSlotQuantity.Width = 93;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.NullText = "";
            // 
            // gcolBeginActionTime
            // 
            this.gcolBeginActionTime.Caption = "盘点开始时间";
            this.gcolBeginActionTime.FieldName = "BeginActionTime";
            this.gcolBeginActionTime.Name = "gcolBeginActionTime";
            this.gcolBeginActionTime.Visible = true;
            this.gcolBeginActionTime.VisibleIndex = 3;
            this.gcolBeginActionTime.Width = 139;
            // 
            // gcolEndActionTime
            // 
            this.gcolEndActionTime.Caption = "盘点结束时间";
            this.gcolEndActionTime.FieldName = "EndActionTime";
            this.gcolEndActionTime.Name = "gcolEndActionTime";
            this.gcolEndActionTime.Visible = true;
            this.gcolEndActionTime.VisibleIndex = 4;
            this.gcolEndActionTime.Width = 169;
            // 
            // gcolScanUser
            // 
            this.gcolScanUser.Caption = "盘点人";
            this.gcolScanUser.FieldName = "ScanUser";
            this.gcolScanUser.Name = "gcolScanUser";
            this.gcolScanUser.Visible = true;
            this.gcolScanUser.VisibleIndex = 2;
            this.gcolScanUser.Width = 96;
            // 
            // frmStocktakeScanResultImport
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(898, 485);
            this.Controls.Add(this.grdResult);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "AE1B23F8-D2EC-4862-B07E-D1D530136D16");
            this.Name = "frmStocktakeScanResultImport";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "盘点结果导入";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            this.ResumeLayout(false);

        }
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem bbiClose;
        private DevExpress.XtraBars.BarLargeButtonItem bbiConfirm_Stocktake;
        private DevExpress.XtraBars.BarLargeButtonItem bbiCancel;
        private DevExpress.XtraBars.BarLargeButtonItem bbiStocktake;
        private DevExpress.XtraBars.BarLargeButtonItem bbiImport;
        private DevExpress.XtraGrid.GridControl grdResult;
        private DevExpress.XtraGrid.Views.Grid.GridView grvResult;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWarehouseName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSlotQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBeginActionTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolEndActionTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolScanUser;
        private DevExpress.XtraBars.BarLargeButtonItem bbiRefresh;
    }
}
