/*
 * Lets a user finish checking one PTWarehouseEntry. Loading first, when NeedInit is set, reloads
 * the entry and rebuilds its pickup list, then shows a summary line and the pickup rows. Finishing
 * adds up the scanned quantities per part and spreads them over the detail lines. It then sets the
 * status to Pickup, saves through the service, keeps the returned entry and sets DialogResult to
 * OK. The caller must set WarehouseEntry before the form loads.
 */
using System;
using System.Collections.Generic;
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
    /// 入库检货: the entry's checked parts (issued and scanned quantities, slot, crate); 完成验货 puts
    /// the scanned quantities on the entry's details, marks the entry checked (Pickup), saves it
    /// through the parts service and closes with OK. With NeedInit the entry is read again first.
    /// </summary>
    public class frmWarehouseEntryPickup : FormEx
    {
        private DevExpress.XtraGrid.GridControl grdPickup;
        private System.Windows.Forms.Label lblSummary;
        private PTWarehouseEntry warehouseEntry;

        public frmWarehouseEntryPickup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Callers that already hold a loaded entry with its pickup list can turn this off to skip
        /// the reload.
        /// </summary>
        public bool NeedInit { get; set; } = true;

        public PTWarehouseEntry WarehouseEntry
        {
            get { return warehouseEntry; }
            set { warehouseEntry = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            if (NeedInit && warehouseEntry != null)
            {
                warehouseEntry.RetrieveAll();
                warehouseEntry.BuildPickupList();
            }
            // With no entry the title, summary and grid stay at their defaults.
            if (warehouseEntry == null) return;
            this.Text = string.Format("入库检货 【{0}】", warehouseEntry.WarehouseEntryNo);
            this.lblSummary.Text = string.Format("供应商：{0}    计划数量：{1}    验货数量：{2}    扫描人：{3}    {4}",
                warehouseEntry.VendorName, warehouseEntry.IssueQuantity, warehouseEntry.ActualQuantity, warehouseEntry.ScanUsers, warehouseEntry.PickupRemarks);
            this.grdPickup.DataSource = warehouseEntry.PickupList;
        }

        private void cmdFinish_Click(object sender, EventArgs e)
        {
            RunWrapper(DoFinish);
        }

        /// <summary>
        /// Each part's scanned quantity is spread over its detail lines in their order, each taking
        /// at most its issued quantity; what is left goes to the last line.
        /// </summary>
        private void DoFinish()
        {
            // Sums ActualQuantity per part number over all pickup rows; crates of the same part (6
            // and 4) give 10.
            Dictionary<string, int> scanned = new Dictionary<string, int>();
            foreach (PTWarehouseEntryPartPickup pickup in warehouseEntry.PickupList)
            {
                int quantity;
                scanned.TryGetValue(pickup.PartNo, out quantity);
                scanned[pickup.PartNo] = quantity + pickup.ActualQuantity;
            }
            Dictionary<string, PTWarehouseEntryDetails> last = new Dictionary<string, PTWarehouseEntryDetails>();
            foreach (PTWarehouseEntryDetails detail in warehouseEntry.WarehouseEntryDetailsList)
            {
                int remain;
                scanned.TryGetValue(detail.PartNo, out remain);
                // A part with no pickup rows gets 0 on every line. For a scan of 10 on lines
                // issued 3 and 5, the first line takes 3 and leaves 7, and the second takes 5 and
                // leaves 2.
                detail.ActualQuantity = Math.Min(detail.IssueQuantity, remain);
                scanned[detail.PartNo] = remain - detail.ActualQuantity;
                last[detail.PartNo] = detail;
            }
            foreach (KeyValuePair<string, PTWarehouseEntryDetails> item in last)
                item.Value.ActualQuantity += scanned[item.Key];
            warehouseEntry.WarehouseEntryStatus = PTWarehouseEntryStatus.Pickup;
            warehouseEntry = ClassFactroy.Create<IWarehouseEntryService>().SaveAll(warehouseEntry);
            // Setting DialogResult closes the modal form with OK only after the save has returned.
            this.DialogResult = DialogResult.OK;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
            this.lblSummary = new System.Windows.Forms.Label();
            pnlButtons.Dock = DockStyle.Top;
            pnlButtons.Height = 34;
            CommonUtils.AddButton(pnlButtons, "cmdFinish", "完成验货", this.cmdFinish_Click);
            CommonUtils.AddButton(pnlButtons, "cmdClose", "关闭", this.cmdClose_Click);
            this.lblSummary.Dock = DockStyle.Top;
            this.lblSummary.Height = 24;
            this.grdPickup = CommonUtils.CreateGrid(this, new string[] {
                "PaperCrateNumber", "箱号", "Slot", "库位", "PartNo", "图号", "PartName", "配件名称", "IssueQuantity", "计划数量", "ActualQuantity", "验货数量" });
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(pnlButtons);
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "入库检货";
        }
    }
}
