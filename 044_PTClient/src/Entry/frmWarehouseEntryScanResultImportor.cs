/*
 * Shows the warehouse entry orders held by the WarehouseEntryScanDataImporter singleton and lets
 * the user run pickup on one or remove one. The grid is bound directly to the importer's
 * EntryList, so the list is refreshed through the importer first and then re-read by the grid.
 * Opening and removing both act on the grid's focused row and end with CompleteImport for that
 * entry number. Toolbar actions run through RunWrapper, except the first load.
 */
namespace PT.Client.Entry
{
    using G2.Resource;
    using ALLATRO.UI;
    using PT.Client.Entry.Controller;
    using PT.Entity;
    using PT.Entity.Types;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 入库检货数据导入
    /// </summary>
    public class frmWarehouseEntryScanResultImportor : FormEx
    {
        private DevExpress.XtraGrid.GridControl grdEntryList;
        /// <summary>
        /// The focused row of this view is the one that both OpenDetail and RemoveData act on.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView grvEntryList;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTWarehouseEntryEntryDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTWarehouseEntryEntryType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTWarehouseEntryEntryNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTWarehouseEntryVendor;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTWarehouseEntryDeliveryWarehouse;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTWarehouseEntryIssueQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPEntryActualQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPTWarehouseEntryScanUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rlnkEntry;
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
        /// <summary>
        /// The container owns barManager1 and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 构造器
        /// </summary>
        public frmWarehouseEntryScanResultImportor()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 窗体装载
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            Manager.BandingImage24(this.barManager1);
            // The first load calls RefreshList directly rather than through RunWrapper as the
            // Refresh button does.
            this.RefreshList();
        }

        private void RefreshPendingList()
        {
            // Assigning the same list object may not change the binding, so RefreshDataSource
            // makes the grid read the list again.
            this.grdEntryList.DataSource = WarehouseEntryScanDataImporter.Instance.EntryList;
            this.grdEntryList.RefreshDataSource();
        }

        private void bbiOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RunWrapper(new DRunningWrapper(this.OpenDetail));
        }

        private void OpenDetail()
        {
            // GetRow returns null when no row is focused or the row is not a PTWarehouseEntry; in
            // that case nothing happens.
            PTWarehouseEntry row = this.grvEntryList.GetRow(this.grvEntryList.FocusedRowHandle) as PTWarehouseEntry;
            if (row != null)
            {
                // The checks and the pickup dialog use the order returned by LoadEntryOrder, not
                // the grid row.
                PTWarehouseEntry warehouseEntry = WarehouseEntryScanDataImporter.Instance.LoadEntryOrder(row);
                // Only the Pending, ConfirmedWithoutPickup and Pickup statuses may go on to
                // pickup; any other status is shown with the entry number and the method stops.
                if (warehouseEntry.WarehouseEntryStatus != PTWarehouseEntryStatus.Pending
                    && warehouseEntry.WarehouseEntryStatus != PTWarehouseEntryStatus.ConfirmedWithoutPickup
                    && warehouseEntry.WarehouseEntryStatus != PTWarehouseEntryStatus.Pickup)
                {
                    MessageBox.Show(string.Format("入库单[{0}]的状态为【{1}】,不能检货", warehouseEntry.WarehouseEntryNo, warehouseEntry.Status));
                    return;
                }
                if (!warehouseEntry.IsPersistent)
                {
                    MessageBox.Show("入库单未找到，请检查");
                    return;
                }
                // An entry already in Pickup status needs explicit confirmation, and No is the
                // default button, so pressing Enter cancels.
                if (warehouseEntry.WarehouseEntryStatus == PTWarehouseEntryStatus.Pickup)
                {
                    if (DialogResult.No == MessageBox.Show(string.Format("入库单[{0}]已经完成检货，请问是否重新检货？", warehouseEntry.WarehouseEntryNo), "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
                    {
                        return;
                    }
                }
                frmWarehouseEntryPickup pickup = new frmWarehouseEntryPickup();
                // The order has already been loaded here and is passed in, with NeedInit turned
                // off.
                pickup.NeedInit = false;
                pickup.WarehouseEntry = warehouseEntry;
                // Only an OK result marks the import complete; closing the dialog any other way
                // leaves the list unchanged.
                if (DialogResult.OK == pickup.ShowDialog())
                {
                    // The entry number is read from the dialog's WarehouseEntry after the dialog
                    // closes, and the grid is then rebound to the importer's list.
                    WarehouseEntryScanDataImporter.Instance.CompleteImport(pickup.WarehouseEntry.WarehouseEntryNo);
                    RefreshPendingList();

                    if (DialogResult.Yes == MessageBox.Show("检货完成! 是否打开入库单，继续入库？", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1))
                    {
                        // The entry form opens non-modally under the same MDI parent, so this list
                        // stays open beside it.
                        frmWarehouseEntry f = new frmWarehouseEntry(pickup.WarehouseEntry);
                        f.MdiParent = this.MdiParent;
                        f.Show();
                    }
                }
            }
        }

        private void bbiRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RunWrapper(new DRunningWrapper(this.RefreshList));
        }

        private void RefreshList()
        {
            WarehouseEntryScanDataImporter.Instance.Refresh();
            RefreshPendingList();
        }

        private void bbiClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void bbiRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RunWrapper(new DRunningWrapper(this.RemoveData));
        }

        private void RemoveData()
        {
            PTWarehouseEntry warehouseEntry = this.grvEntryList.GetRow(this.grvEntryList.FocusedRowHandle) as PTWarehouseEntry;
            if (warehouseEntry != null)
            {
                // Entries that are still Pending or ConfirmedWithoutPickup get a stronger warning
                // with Cancel as the default, because removing them means pickup must be done
                // again. Other statuses get a plain confirmation with OK as the default.
                if (warehouseEntry.WarehouseEntryStatus == PTWarehouseEntryStatus.Pending || warehouseEntry.WarehouseEntryStatus == PTWarehouseEntryStatus.ConfirmedWithoutPickup)
                {
                    string message = string.Format("入库单【{0}】是可以入库的，是否确认移除入库检货数据？ 移除后将需要重新检货", warehouseEntry.WarehouseEntryNo);
                    if (DialogResult.Cancel == MessageBox.Show(message, "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
                    {
                        return;
                    }
                }
                else
                {
                    if (DialogResult.Cancel == MessageBox.Show("是否确认移除数据", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1))
                    {
                        return;
                    }
                }

                // The row is deleted from the view using the focused handle, which is still valid
                // because nothing rebinds the grid between the focus read and the delete. The
                // importer list is not reloaded here.
                WarehouseEntryScanDataImporter.Instance.CompleteImport(warehouseEntry.WarehouseEntryNo);
                this.grvEntryList.DeleteRow(this.grvEntryList.FocusedRowHandle);
                this.grdEntryList.RefreshDataSource();
            }

        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, and so the bar manager, only on an explicit
            // dispose, then lets the base form release the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip xsuperToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem xtoolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem xtoolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.grdEntryList = new DevExpress.XtraGrid.GridControl();
            this.grvEntryList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolPTWarehouseEntryEntryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTWarehouseEntryEntryType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTWarehouseEntryEntryNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTWarehouseEntryVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTWarehouseEntryDeliveryWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTWarehouseEntryIssueQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPEntryActualQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTWarehouseEntryScanUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rlnkEntry = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdEntryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvEntryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlnkEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlkpDeliveryWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdEntryList
            // 
            this.AuthorizProvider.SetAuthorizable(this.grdEntryList, false);
            this.AuthorizProvider.SetDescription(this.grdEntryList, "");
            this.grdEntryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEntryList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdEntryList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdEntryList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdEntryList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdEntryList.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdEntryList.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdEntryList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdEntryList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdEntryList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdEntryList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdEntryList.EmbeddedNavigator.Name = "";
            this.grdEntryList.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.grdEntryList, "726DC191-5767-45E0-A356-342F23B1D526");
            this.grdEntryList.Location = new System.Drawing.Point(0, 24);
            this.grdEntryList.MainView = this.grvEntryList;
            this.grdEntryList.Name = "grdEntryList";
            this.AuthorizProvider.SetParent(this.grdEntryList, "");
            this.grdEntryList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rlnkEntry,
            this.repositoryItemLookUpEditCustomer,
            this.rlkpDeliveryWarehouse});
            this.grdEntryList.Size = new System.Drawing.Size(852, 592);
            this.grdEntryList.TabIndex = 3;
            this.grdEntryList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvEntryList});
            // 
            // grvEntryList
            // 
            this.grvEntryList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolPTWarehouseEntryEntryDate,
            this.gcolPTWarehouseEntryEntryType,
            this.gcolPTWarehouseEntryEntryNo,
            this.gcolPTWarehouseEntryVendor,
            this.gcolPTWarehouseEntryDeliveryWarehouse,
            this.gcolPTWarehouseEntryIssueQuantity,
            this.gcolPEntryActualQuantity,
            this.gcolPTWarehouseEntryScanUser,
            this.gridColumn1,
            this.gridColumn2});
            this.grvEntryList.GridControl = this.grdEntryList;
            this.grvEntryList.Name = "grvEntryList";
            this.grvEntryList.OptionsDetail.AllowZoomDetail = false;
            this.grvEntryList.OptionsDetail.EnableMasterViewMode = false;
            this.grvEntryList.OptionsDetail.ShowDetailTabs = false;
            this.grvEntryList.OptionsView.ColumnAutoWidth = false;
            this.grvEntryList.OptionsView.ShowAutoFilterRow = true;
            this.grvEntryList.OptionsView.ShowDetailButtons = false;
            this.grvEntryList.OptionsView.ShowFooter = true;
            this.grvEntryList.OptionsView.ShowGroupPanel = false;
            // 
            // gcolPTWarehouseEntryEntryDate
            // 
            this.gcolPTWarehouseEntryEntryDate.Caption = "出库日期";
            this.gcolPTWarehouseEntryEntryDate.FieldName = "EntryDate";
            this.gcolPTWarehouseEntryEntryDate.Name = "gcolPTWarehouseEntryEntryDate";
            this.gcolPTWarehouseEntryEntryDate.OptionsColumn.ReadOnly = true;
            this.gcolPTWarehouseEntryEntryDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gcolPTWarehouseEntryEntryDate.Visible = true;
            this.gcolPTWarehouseEntryEntryDate.VisibleIndex = 9;
            this.gcolPTWarehouseEntryEntryDate.Width = 99;
            // 
            // gcolPTWarehouseEntryEntryType
            // 
            this.gcolPTWarehouseEntryEntryType.Caption = "入库类型";
            this.gcolPTWarehouseEntryEntryType.FieldName = "EntryType";
            this.gcolPTWarehouseEntryEntryType.Name = "gcolPTWarehouseEntryEntryType";
            this.gcolPTWarehouseEntryEntryType.OptionsColumn.ReadOnly = true;
            this.gcolPTWarehouseEntryEntryType.Visible = true;
            this.gcolPTWarehouseEntryEntryType.VisibleIndex = 6;
            this.gcolPTWarehouseEntryEntryType.Width = 87;
            // 
            // gcolPTWarehouseEntryEntryNo
            // 
            this.gcolPTWarehouseEntryEntryNo.Caption = "入库单号";
            this.gcolPTWarehouseEntryEntryNo.FieldName = "WarehouseEntryNo";
            this.gcolPTWarehouseEntryEntryNo.Name = "gcolPTWarehouseEntryEntryNo";
            this.gcolPTWarehouseEntryEntryNo.OptionsColumn.ReadOnly = true;
            this.gcolPTWarehouseEntryEntryNo.Visible = true;
            this.gcolPTWarehouseEntryEntryNo.VisibleIndex = 0;
            this.gcolPTWarehouseEntryEntryNo.Width = 140;
            // 
            // gcolPTWarehouseEntryVendor
            // 
            this.gcolPTWarehouseEntryVendor.Caption = "供应商";
            this.gcolPTWarehouseEntryVendor.FieldName = "VendorName";
            this.gcolPTWarehouseEntryVendor.Name = "gcolPTWarehouseEntryVendor";
            this.gcolPTWarehouseEntryVendor.OptionsColumn.ReadOnly = true;
            this.gcolPTWarehouseEntryVendor.Visible = true;
            this.gcolPTWarehouseEntryVendor.VisibleIndex = 7;
            this.gcolPTWarehouseEntryVendor.Width = 121;
            // 
            // gcolPTWarehouseEntryDeliveryWarehouse
            // 
            this.gcolPTWarehouseEntryDeliveryWarehouse.Caption = "送达仓库";
            this.gcolPTWarehouseEntryDeliveryWarehouse.FieldName = "DeliveryWarehouseName";
            this.gcolPTWarehouseEntryDeliveryWarehouse.Name = "gcolPTWarehouseEntryDeliveryWarehouse";
            this.gcolPTWarehouseEntryDeliveryWarehouse.OptionsColumn.ReadOnly = true;
            this.gcolPTWarehouseEntryDeliveryWarehouse.Visible = true;
            this.gcolPTWarehouseEntryDeliveryWarehouse.VisibleIndex = 8;
            this.gcolPTWarehouseEntryDeliveryWarehouse.Width = 99;
            // 
            // gcolPTWarehouseEntryIssueQuantity
            // 
            this.gcolPTWarehouseEntryIssueQuantity.Caption = "应入库数量";
            this.gcolPTWarehouseEntryIssueQuantity.FieldName = "IssueQuantity";
            this.gcolPTWarehouseEntryIssueQuantity.Name = "gcolPTWarehouseEntryIssueQuantity";
            this.gcolPTWarehouseEntryIssueQuantity.OptionsColumn.ReadOnly = true;
            this.gcolPTWarehouseEntryIssueQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolPTWarehouseEntryIssueQuantity.Visible = true;
            this.gcolPTWarehouseEntryIssueQuantity.VisibleIndex = 2;
            this.gcolPTWarehouseEntryIssueQuantity.Width = 82;
            // 
            // gcolPEntryActualQuantity
            // 
            this.gcolPEntryActualQuantity.Caption = "实际入库数量";
            this.gcolPEntryActualQuantity.FieldName = "ActualQuantity";
            this.gcolPEntryActualQuantity.Name = "gcolPEntryActualQuantity";
            this.gcolPEntryActualQuantity.OptionsColumn.ReadOnly = true;
            this.gcolPEntryActualQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolPEntryActualQuantity.Visible = true;
            this.gcolPEntryActualQuantity.VisibleIndex = 3;
            this.gcolPEntryActualQuantity.Width = 92;
            // 
            // gcolPTWarehouseEntryScanUser
            // 
            this.gcolPTWarehouseEntryScanUser.Caption = "验货人";
            this.gcolPTWarehouseEntryScanUser.FieldName = "ScanUsers";
            this.gcolPTWarehouseEntryScanUser.Name = "gcolPTWarehouseEntryScanUser";
            this.gcolPTWarehouseEntryScanUser.OptionsColumn.ReadOnly = true;
            this.gcolPTWarehouseEntryScanUser.Visible = true;
            this.gcolPTWarehouseEntryScanUser.VisibleIndex = 4;
            this.gcolPTWarehouseEntryScanUser.Width = 129;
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
            this.gridColumn2.Caption = "验货备注";
            this.gridColumn2.FieldName = "PickupRemarks";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            this.gridColumn2.Width = 234;
            // 
            // rlnkEntry
            // 
            this.rlnkEntry.AutoHeight = false;
            this.rlnkEntry.Name = "rlnkEntry";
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
            this.bbiOpen.Caption = "完成验货";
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
            xtoolTipTitleItem1.Text = "移除出库单";
            xtoolTipItem1.LeftIndent = 6;
            xtoolTipItem1.Text = "当出库单已完成或者不符合检货出库时，使用【移除】功能可将该出库单移除出下表";
            xsuperToolTip1.Items.Add(xtoolTipTitleItem1);
            xsuperToolTip1.Items.Add(xtoolTipItem1);
            this.bbiDelete.SuperTip = xsuperToolTip1;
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
            // frmWarehouseEntryScanResultImportor
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 616);
            this.Controls.Add(this.grdEntryList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grdEntryList;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvEntryList;
            this.Name = "frmWarehouseEntryScanResultImportor";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "入库数据导入";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEntryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvEntryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlnkEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlkpDeliveryWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
