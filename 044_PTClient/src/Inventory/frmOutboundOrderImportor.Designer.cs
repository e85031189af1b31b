using DevExpress.XtraEditors.Controls;
namespace PT.Client.Inventory
{
    partial class frmOutboundOrderImportor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing )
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.grdOutboundList = new DevExpress.XtraGrid.GridControl();
            this.grvOutboundList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolPTOutboundOrderOutboundDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTOutboundOrderOutboundType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTOutboundOrderOutboundOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTOutboundOrderCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTOutboundOrderDeliveryWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTOutboundOrderIssueQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPOutboundOrderActualQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTOutboundOrderScanUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rlnkOutboundOrder = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemLookUpEditCustomer = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rlkpDeliveryWarehouse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bbiOpen = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bbiRefresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bbiDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bbiClose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOutboundList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOutboundList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlnkOutboundOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlkpDeliveryWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdOutboundList
            // 
            this.AuthorizProvider.SetAuthorizable(this.grdOutboundList, false);
            this.AuthorizProvider.SetDescription(this.grdOutboundList, "");
            this.grdOutboundList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdOutboundList.EmbeddedNavigator
            // 
            this.grdOutboundList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdOutboundList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdOutboundList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdOutboundList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdOutboundList.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdOutboundList.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdOutboundList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdOutboundList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdOutboundList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdOutboundList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdOutboundList.EmbeddedNavigator.Name = "";
            this.grdOutboundList.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.grdOutboundList, "726DC191-5767-45E0-A356-342F23B1D526");
            this.grdOutboundList.Location = new System.Drawing.Point(0, 24);
            this.grdOutboundList.MainView = this.grvOutboundList;
            this.grdOutboundList.Name = "grdOutboundList";
            this.AuthorizProvider.SetParent(this.grdOutboundList, "");
            this.grdOutboundList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rlnkOutboundOrder,
            this.repositoryItemLookUpEditCustomer,
            this.rlkpDeliveryWarehouse});
            this.grdOutboundList.Size = new System.Drawing.Size(852, 592);
            this.grdOutboundList.TabIndex = 3;
            this.grdOutboundList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOutboundList});
            // 
            // grvOutboundList
            // 
            this.grvOutboundList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolPTOutboundOrderOutboundDate,
            this.gcolPTOutboundOrderOutboundType,
            this.gcolPTOutboundOrderOutboundOrderNo,
            this.gcolPTOutboundOrderCustomer,
            this.gcolPTOutboundOrderDeliveryWarehouse,
            this.gcolPTOutboundOrderIssueQuantity,
            this.gcolPOutboundOrderActualQuantity,
            this.gcolPTOutboundOrderScanUser,
            this.gridColumn1,
            this.gridColumn2});
            this.grvOutboundList.GridControl = this.grdOutboundList;
            this.grvOutboundList.Name = "grvOutboundList";
            this.grvOutboundList.OptionsDetail.AllowZoomDetail = false;
            this.grvOutboundList.OptionsDetail.EnableMasterViewMode = false;
            this.grvOutboundList.OptionsDetail.ShowDetailTabs = false;
            this.grvOutboundList.OptionsView.ColumnAutoWidth = false;
            this.grvOutboundList.OptionsView.ShowAutoFilterRow = true;
            this.grvOutboundList.OptionsView.ShowDetailButtons = false;
            this.grvOutboundList.OptionsView.ShowFooter = true;
            this.grvOutboundList.OptionsView.ShowGroupPanel = false;
            // 
            // gcolPTOutboundOrderOutboundDate
            // 
            this.gcolPTOutboundOrderOutboundDate.Caption = "出库日期";
            this.gcolPTOutboundOrderOutboundDate.FieldName = "OutboundDate";
            this.gcolPTOutboundOrderOutboundDate.Name = "gcolPTOutboundOrderOutboundDate";
            this.gcolPTOutboundOrderOutboundDate.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderOutboundDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gcolPTOutboundOrderOutboundDate.Visible = true;
            this.gcolPTOutboundOrderOutboundDate.VisibleIndex = 9;
            this.gcolPTOutboundOrderOutboundDate.Width = 99;
            // 
            // gcolPTOutboundOrderOutboundType
            // 
            this.gcolPTOutboundOrderOutboundType.Caption = "出库类型";
            this.gcolPTOutboundOrderOutboundType.FieldName = "OutboundType";
            this.gcolPTOutboundOrderOutboundType.Name = "gcolPTOutboundOrderOutboundType";
            this.gcolPTOutboundOrderOutboundType.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderOutboundType.Visible = true;
            this.gcolPTOutboundOrderOutboundType.VisibleIndex = 6;
            this.gcolPTOutboundOrderOutboundType.Width = 87;
            // 
            // gcolPTOutboundOrderOutboundOrderNo
            // 
            this.gcolPTOutboundOrderOutboundOrderNo.Caption = "出库单号";
            this.gcolPTOutboundOrderOutboundOrderNo.FieldName = "OutboundOrderNo";
            this.gcolPTOutboundOrderOutboundOrderNo.Name = "gcolPTOutboundOrderOutboundOrderNo";
            this.gcolPTOutboundOrderOutboundOrderNo.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderOutboundOrderNo.Visible = true;
            this.gcolPTOutboundOrderOutboundOrderNo.VisibleIndex = 0;
            this.gcolPTOutboundOrderOutboundOrderNo.Width = 140;
            // 
            // gcolPTOutboundOrderCustomer
            // 
            this.gcolPTOutboundOrderCustomer.Caption = "客户";
            this.gcolPTOutboundOrderCustomer.FieldName = "CustomerName";
            this.gcolPTOutboundOrderCustomer.Name = "gcolPTOutboundOrderCustomer";
            this.gcolPTOutboundOrderCustomer.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderCustomer.Visible = true;
            this.gcolPTOutboundOrderCustomer.VisibleIndex = 7;
            this.gcolPTOutboundOrderCustomer.Width = 121;
            // 
            // gcolPTOutboundOrderDeliveryWarehouse
            // 
            this.gcolPTOutboundOrderDeliveryWarehouse.Caption = "提货仓库";
            this.gcolPTOutboundOrderDeliveryWarehouse.FieldName = "PickupWarehouseName";
            this.gcolPTOutboundOrderDeliveryWarehouse.Name = "gcolPTOutboundOrderDeliveryWarehouse";
            this.gcolPTOutboundOrderDeliveryWarehouse.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderDeliveryWarehouse.Visible = true;
            this.gcolPTOutboundOrderDeliveryWarehouse.VisibleIndex = 8;
            this.gcolPTOutboundOrderDeliveryWarehouse.Width = 99;
            // 
            // gcolPTOutboundOrderIssueQuantity
            // 
            this.gcolPTOutboundOrderIssueQuantity.Caption = "应出库数量";
            this.gcolPTOutboundOrderIssueQuantity.FieldName = "IssueQuantity";
            this.gcolPTOutboundOrderIssueQuantity.Name = "gcolPTOutboundOrderIssueQuantity";
            this.gcolPTOutboundOrderIssueQuantity.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderIssueQuantity.SummaryItem.FieldName = "OutboundQuantity";
            this.gcolPTOutboundOrderIssueQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolPTOutboundOrderIssueQuantity.Visible = true;
            this.gcolPTOutboundOrderIssueQuantity.VisibleIndex = 2;
            this.gcolPTOutboundOrderIssueQuantity.Width = 82;
            // 
            // gcolPOutboundOrderActualQuantity
            // 
            this.gcolPOutboundOrderActualQuantity.Caption = "实际检货数量";
            this.gcolPOutboundOrderActualQuantity.FieldName = "ActualQuantity";
            this.gcolPOutboundOrderActualQuantity.Name = "gcolPOutboundOrderActualQuantity";
            this.gcolPOutboundOrderActualQuantity.OptionsColumn.ReadOnly = true;
            this.gcolPOutboundOrderActualQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolPOutboundOrderActualQuantity.Visible = true;
            this.gcolPOutboundOrderActualQuantity.VisibleIndex = 3;
            this.gcolPOutboundOrderActualQuantity.Width = 92;
            // 
            // gcolPTOutboundOrderScanUser
            // 
            this.gcolPTOutboundOrderScanUser.Caption = "检货人";
            this.gcolPTOutboundOrderScanUser.FieldName = "ScanUsers";
            this.gcolPTOutboundOrderScanUser.Name = "gcolPTOutboundOrderScanUser";
            this.gcolPTOutboundOrderScanUser.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderScanUser.Visible = true;
            this.gcolPTOutboundOrderScanUser.VisibleIndex = 4;
            this.gcolPTOutboundOrderScanUser.Width = 129;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "状态";
            this.gridColumn1.FieldName = "Status";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "检货备注";
            this.gridColumn2.FieldName = "PickupRemarks";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            this.gridColumn2.Width = 234;
            // 
            // rlnkOutboundOrder
            // 
            this.rlnkOutboundOrder.AutoHeight = false;
            this.rlnkOutboundOrder.Name = "rlnkOutboundOrder";
            // 
            // repositoryItemLookUpEditCustomer
            // 
            this.repositoryItemLookUpEditCustomer.AutoHeight = false;
            this.repositoryItemLookUpEditCustomer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditCustomer.Name = "repositoryItemLookUpEditCustomer";
            this.repositoryItemLookUpEditCustomer.NullText = "";
            // 
            // rlkpDeliveryWarehouse
            // 
            this.rlkpDeliveryWarehouse.AutoHeight = false;
            this.rlkpDeliveryWarehouse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rlkpDeliveryWarehouse.Name = "rlkpDeliveryWarehouse";
            // 
            // bar2
            // 
            this.bar2.BarName = "工具栏";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiOpen, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiRefresh, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiDelete, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiClose, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "工具栏";
            // 
            // bbiOpen
            // 
            this.AuthorizProvider.SetAuthorizable(this.bbiOpen, false);
            this.bbiOpen.Caption = "完成出库";
            this.AuthorizProvider.SetDescription(this.bbiOpen, "");
            this.bbiOpen.Id = 14;
            this.AuthorizProvider.SetID(this.bbiOpen, "5A1FB49F-6B66-4AD3-8315-20A79ADD048B");
            this.bbiOpen.Name = "bbiOpen";
            this.AuthorizProvider.SetParent(this.bbiOpen, "");
            this.bbiOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpen_ItemClick);
            // 
            // bbiRefresh
            // 
            this.AuthorizProvider.SetAuthorizable(this.bbiRefresh, false);
            this.bbiRefresh.Caption = "刷新";
            this.AuthorizProvider.SetDescription(this.bbiRefresh, "");
            this.bbiRefresh.Id = 13;
            this.AuthorizProvider.SetID(this.bbiRefresh, "AC3F98E0-00F4-4DB0-AE1E-0727933CCFCB");
            this.bbiRefresh.Name = "bbiRefresh";
            this.AuthorizProvider.SetParent(this.bbiRefresh, "");
            this.bbiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRefresh_ItemClick);
            // 
            // bbiDelete
            // 
            this.AuthorizProvider.SetAuthorizable(this.bbiDelete, false);
            this.bbiDelete.Caption = "移除";
            this.AuthorizProvider.SetDescription(this.bbiDelete, "");
            this.bbiDelete.Id = 15;
            this.AuthorizProvider.SetID(this.bbiDelete, "E376F4AD-E9BF-4F67-A83F-F3F401435619");
            this.bbiDelete.Name = "bbiDelete";
            this.AuthorizProvider.SetParent(this.bbiDelete, "");
            toolTipTitleItem1.Text = "移除出库单";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "当出库单已完成或者不符合检货出库时，使用【移除】功能可将该出库单移除出下表";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiDelete.SuperTip = superToolTip1;
            this.bbiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRemove_ItemClick);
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
            this.bbiRefresh,
            this.bbiOpen,
            this.bbiDelete});
            this.barManager1.MaxItemId = 16;
            // 
            // frmOutboundOrderImportor
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 616);
            this.Controls.Add(this.grdOutboundList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grdOutboundList;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvOutboundList;
            this.Name = "frmOutboundOrderImportor";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "出库检货数据导入";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOutboundList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOutboundList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlnkOutboundOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlkpDeliveryWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdOutboundList;
        public DevExpress.XtraGrid.Views.Grid.GridView grvOutboundList;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderOutboundDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderOutboundType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderOutboundOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderDeliveryWarehouse;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderIssueQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPOutboundOrderActualQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderScanUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rlnkOutboundOrder;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditCustomer;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rlkpDeliveryWarehouse;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem bbiClose;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem bbiOpen;
        private DevExpress.XtraBars.BarLargeButtonItem bbiRefresh;
        private DevExpress.XtraBars.BarLargeButtonItem bbiDelete;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
