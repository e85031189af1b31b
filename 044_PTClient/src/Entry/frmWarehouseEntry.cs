/*
 * Shows one PTWarehouseEntry. The header is bound read-only and the details are listed in a grid.
 * Executing passes the whole entry to the parts service, replaces the form's entry with what comes
 * back, and redraws the form only when the returned status is Executed. Otherwise a message is
 * shown and the old display stays.
 */
using System;
using System.Windows.Forms;
using ALLATRO.UI;
using G2.Factory;
using PT.Client.CommonData.Controller;
using PT.Common.Interface;
using PT.Entity;
using PT.Entity.Types;

namespace PT.Client.Entry
{
    /// <summary>
    /// 入库单: the entry's header and details; 执行入库 books the checked quantities into stock
    /// through the parts service.
    /// </summary>
    public class frmWarehouseEntry : FormEx
    {
        private DevExpress.XtraGrid.GridControl grdDetails;
        private System.Windows.Forms.Panel pnlHeader;
        private PTWarehouseEntry warehouseEntry;

        public frmWarehouseEntry(PTWarehouseEntry warehouseEntry)
        {
            InitializeComponent();
            this.warehouseEntry = warehouseEntry;
        }

        public PTWarehouseEntry WarehouseEntry
        {
            get { return warehouseEntry; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            ShowEntry();
        }

        private void ShowEntry()
        {
            this.Text = string.Format("入库单 【{0}】", warehouseEntry.WarehouseEntryNo);
            // The false flag binds the header read-only; the named editors in pnlHeader receive
            // the entry's values.
            Binding(this.pnlHeader, typeof(PTWarehouseEntry), warehouseEntry, false);
            this.grdDetails.DataSource = warehouseEntry.WarehouseEntryDetailsList;
            // The grid is refreshed because a returned entry may bring a new details list.
            this.grdDetails.RefreshDataSource();
        }

        private void cmdExecute_Click(object sender, EventArgs e)
        {
            RunWrapper(DoExecute);
        }

        private void DoExecute()
        {
            // The field is replaced with the service's result even when validation fails, so
            // WarehouseEntry afterwards returns the service's copy.
            warehouseEntry = ClassFactroy.Create<IWarehouseEntryService>().ExecuteEntry(warehouseEntry);
            if (warehouseEntry.WarehouseEntryStatus != PTWarehouseEntryStatus.Executed)
            {
                MessageShow.Show("入库单未通过校验，不能入库");
                return;
            }
            ShowEntry();
            ShowAutoHideTips("入库完成!");
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            pnlButtons.Dock = DockStyle.Top;
            pnlButtons.Height = 34;
            CommonUtils.AddButton(pnlButtons, "cmdExecute", "执行入库", this.cmdExecute_Click);
            CommonUtils.AddButton(pnlButtons, "cmdClose", "关闭", this.cmdClose_Click);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Height = 96;
            CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtWarehouseEntryNo", "入库单号", 0, 0);
            CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtStatus", "状态", 0, 1);
            CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtVendorName", "供应商", 1, 0);
            CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtDeliveryWarehouseName", "送达仓库", 1, 1);
            CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtIssueQuantity", "计划数量", 2, 0);
            CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtActualQuantity", "验货数量", 2, 1);
            this.grdDetails = CommonUtils.CreateGrid(this, new string[] {
                "PartNo", "图号", "PartName", "配件名称", "Slot", "库位", "IssueQuantity", "计划数量", "ActualQuantity", "实收数量", "PurchasePrice", "进价" });
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(pnlButtons);
            this.ClientSize = new System.Drawing.Size(820, 560);
            this.Text = "入库单";
        }
    }
}
