/*
 * Loads the stocktake registrations for one header, shows them in a master-detail grid grouped by
 * slot, and lets the user confirm the counted results. The constructor must receive a header,
 * because its warehouse code later limits the slot picker. OnLoadEx starts the load on a
 * background delegate. The background code assigns SlotStocktakeList, whose setter marshals
 * binding back to the form's thread, and EndHandle then reports success or failure. Switching tabs
 * or pressing the stocktake button rebuilds the result list from the loaded collection through
 * StocktakeScanDataImporter.SyncStocktakeResult.
 */
using System;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using BELRELIO.Entity.PT;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using G2.ExceptionManager;
using ALLATRO.Persistence;
using G2.Resource;
using ALLATRO.UI;
using PT.Client.StockTake.Controller;
using PT.Entity;
using PT.Client.StockTake;
using DevExpress.XtraEditors.Controls;
using PT.Client.Dialog;

namespace PT.Client.StockTake
{
    public partial class frmStocktakeScanResultHandler : ALLATRO.UI.FormEx
    {
        /// <summary>
        /// Lets the background loader hand the new list to ShowList on the form's thread.
        /// </summary>
        private delegate void ShowStocktakeListDelegate(PersistenceCollection<PTStocktakeRegistration> inventoryStocktakeList);
        /// <summary>
        /// header must not be null, because the StocktakeHeader setter reads its warehouse fields
        /// at once.
        /// </summary>
        public frmStocktakeScanResultHandler(DCStocktakeHeader header)
        {
            InitializeComponent();
            this.StocktakeHeader = header;
        }

        #region 属性

        private string warehouseCode = string.Empty;

        /// <summary>
        /// 盘点的仓库
        /// </summary>
        public string WarehouseCode
        {
            get { return warehouseCode; }
            private set { warehouseCode = value; }
        }

        private string warehouseName = string.Empty;

        /// <summary>
        /// 盘点的仓库
        /// </summary>
        public string WarehouseName
        {
            get { return warehouseName; }
            private set { warehouseName = value; }
        }

        /// <summary>
        /// Stays null until it is assigned or first read through the property.
        /// </summary>
        private PersistenceCollection<PTStocktakeRegistration> inventoryStocktakeList = null;

        /// <summary>
        ///  库存盘点登记list
        /// </summary>
        public PersistenceCollection<PTStocktakeRegistration> SlotStocktakeList
        {
            get
            {
                // Readers never get null: the first read with nothing loaded creates and stores an
                // empty collection.
                if (this.inventoryStocktakeList == null)
                {
                    this.inventoryStocktakeList = new PersistenceCollection<PTStocktakeRegistration>();
                }
                return this.inventoryStocktakeList;
            }
            set
            {
                this.inventoryStocktakeList = value;
                // The setter runs on the worker thread from DoLoadStocktakeInfo. Invoke runs
                // ShowList on the form's thread and blocks the worker until the grid is bound.
                ShowStocktakeListDelegate showStocktakeListDelegate = new ShowStocktakeListDelegate(ShowList);
                this.Invoke(showStocktakeListDelegate, new object[] { this.inventoryStocktakeList });
            }
        }

        /// <summary>
        /// Binds the given list as the master rows and forces the grid to redraw them.
        /// </summary>
        public void ShowList(PersistenceCollection<PTStocktakeRegistration> inventoryStocktakeList)
        {
            this.grdSummaryBySlot.DataSource = inventoryStocktakeList;
            this.grdSummaryBySlot.RefreshDataSource();
        }

        private DCStocktakeHeader stocktakeHeader = null;
        /// <summary>
        /// 盘点单头
        /// </summary>
        public DCStocktakeHeader StocktakeHeader
        {
            get { return stocktakeHeader; }
            set
            {
                stocktakeHeader = value;
                // Copies the warehouse code and name, so a null header throws here.
                this.WarehouseCode = stocktakeHeader.WarehouseCode;
                this.WarehouseName = stocktakeHeader.WarehouseName;
            }
        }
        #endregion

        private void grvSummaryBySlot_MasterRowEmpty(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventArgs e)
        {
            // A master row shows no expand button when its DetailList is empty. Each row is
            // expected to be a PTStocktakeRegistration with a non-null DetailList.
            e.IsEmpty = ((PTStocktakeRegistration)this.grvSummaryBySlot.GetRow(e.RowHandle)).DetailList.Count == 0;
        }

        private void grvSummaryBySlot_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            // The detail rows are the registration's own DetailList.
            e.ChildList = ((PTStocktakeRegistration)this.grvSummaryBySlot.GetRow(e.RowHandle)).DetailList;
        }

        private void grvSummaryBySlot_MasterRowGetLevelDefaultView(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventArgs e)
        {
            // The key must match the RelationName given to the level node in InitializeComponent,
            // so that detail rows use the grvStocktake layout.
            e.DefaultView = this.grdSummaryBySlot.LevelTree.Nodes["库存盘点明细"].LevelTemplate;
        }

        private void grvSummaryBySlot_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            // Each slot row has exactly one detail relation.
            e.RelationCount = 1;
        }

        private void grvSummaryBySlot_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "库存盘点明细";
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            G2.Resource.Manager.BandingImage24(barManager1);

            this.ctlStocktake1.IsViewMode = false;

            // The in-place slot editor on the summary grid reuses the handler that
            // InitializeComponent attaches to the detail grid's editor.
            this.repositoryItemButtonEdit2.ButtonClick += new ButtonPressedEventHandler(repositoryItemButtonEdit1_ButtonClick);

            this.xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);

            // The load starts last, after the handlers are attached.
            BeginLoadInfo();
        }

        private void BeginLoadInfo()
        {
            // The progress bar is shown before the delegate runs on a thread-pool thread.
            handle = new WaitingHandle(DoLoadStocktakeInfo);
            this.barEditItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // EndHandle updates the form, so it runs on the form's thread.
            AsyncCallback callback = delegate(IAsyncResult r) { this.BeginInvoke(new AsyncCallback(EndHandle), r); };
            IAsyncResult result = handle.BeginInvoke(callback, this);
        }

        /// <summary>
        /// A parameterless delegate, so BeginInvoke can run the load off the form's thread.
        /// </summary>
        private delegate void WaitingHandle();

        private WaitingHandle handle;

        private void DoLoadStocktakeInfo()
        {
            // The assignment goes through the SlotStocktakeList setter, which binds the grid.
            this.SlotStocktakeList = StocktakeScanDataImporter.Instance.LoadStocktakeInfo(this.StocktakeHeader);
        }

        private void EndHandle(IAsyncResult result)
        {
            try
            {
                // The delegate is taken from the AsyncResult, and EndInvoke rethrows any exception
                // raised by DoLoadStocktakeInfo.
                WaitingHandle handle = (WaitingHandle)((AsyncResult)result).AsyncDelegate;
                handle.EndInvoke(result);
                barEditItem1.EditValue = this.repositoryItemProgressBar1.Maximum;
                this.barEditItem1.Visibility = BarItemVisibility.Never;
                this.ShowAutoHideTips("加载数据完成! 请继续盘点操作");                
            }
            catch (ApplicationException ex)
            {
                // The message of an ApplicationException is shown as is; any other exception gets
                // a generic prefix. Both are logged.
                MessageBox.Show(ex.Message, "操作提示");
                ExceoptionLogger.Log(ex);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载数据出错，请联系系统管理员。 出错信息如下:" + Environment.NewLine + ex.Message);
                ExceoptionLogger.Log(ex);
            }
            finally
            {
                // Runs on success and on failure, so the progress bar is always hidden after a
                // load.
                this.barEditItem1.Visibility = BarItemVisibility.Never;
                barEditItem1.EditValue = 1;
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The picker is limited to the user's company and the header's warehouse.
            PT.Client.Dialog.frmPTSlotsDialog2 dlg =
                    new PT.Client.Dialog.frmPTSlotsDialog2(base.G2UserSession.CompanyCode,
                        this.warehouseCode,
                        true);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                PTSlots wh = (PTSlots)dlg.SelectedEntity;
                // The chosen slot is written only on OK with a selection; on cancel the cell keeps
                // its old value.
                if (wh != null)
                    ((DevExpress.XtraEditors.ButtonEdit)sender).EditValue = wh.Slot;
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Runs on every tab change in either direction, so the preview always reflects the
            // latest edits.
            ctlStocktake1.StocktakeList = StocktakeScanDataImporter.SyncStocktakeResult(this.SlotStocktakeList);
        }

        private void bbiClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void bbiStocktake_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmStocktakeEditor dlg = new frmStocktakeEditor();
            // For example, if no rows have counted results yet, Count is 0 and the editor is never
            // shown.
            dlg.StocktakeList = StocktakeScanDataImporter.SyncStocktakeResult(this.SlotStocktakeList);
            if (dlg.StocktakeList.Count == 0)
            {
                MessageBox.Show("没有盘点后的记录，请先输入盘点结果后重试！", "操作提示");
                dlg.Dispose();
            }
            else if (DialogResult.OK == dlg.ShowDialog())
            {
                dlg.Dispose();
                // The import is marked complete only after the editor returns OK, and then this
                // form closes with OK, so that the import list is refreshed.
                StocktakeScanDataImporter.Instance.CompleteImport(StocktakeHeader.StocktakeHeaderGuid);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
