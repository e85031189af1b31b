/*
 * Lets a user finish picking one PTOutboundOrder. Loading, when NeedInit is set, reloads the order
 * and rebuilds its pick list, then shows a summary, the pick rows in the top grid and the crate
 * rows in the bottom one. Finishing picks the controller that matches the order's ticket type and
 * lets it complete the order. Any messages it reports are shown. The form closes with OK only if
 * nothing failed, keeping the returned order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLATRO.UI;
using PT.Client.CommonData.Controller;
using PT.Client.Sale.Controller;
using PT.Entity;

namespace PT.Client.Inventory
{
    /// <summary>
    /// 出库检货: the order's pick list (issued and picked quantities) and its crates; 完成出库 finishes
    /// the outbound through the order's ticket-type service and closes with OK. With NeedInit the
    /// order is read again first.
    /// </summary>
    public class frmOutboundPickup : FormEx
    {
        private DevExpress.XtraGrid.GridControl grdPickup;
        private DevExpress.XtraGrid.GridControl grdInbox;
        private System.Windows.Forms.Label lblSummary;
        /// <summary>
        /// Must be set through OutboundOrder before the form loads; with none, the grids stay
        /// empty.
        /// </summary>
        private PTOutboundOrder outboundOrder;

        public frmOutboundPickup()
        {
            InitializeComponent();
        }

        /// <summary>Whether the form reads the order (with its details) again before showing it.</summary>
        public bool NeedInit { get; set; } = true;

        public PTOutboundOrder OutboundOrder
        {
            get { return outboundOrder; }
            set { outboundOrder = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            if (NeedInit && outboundOrder != null)
            {
                outboundOrder.RetrieveAll();
                outboundOrder.BuildPickupList();
            }
            ShowOrder();
        }

        private void ShowOrder()
        {
            if (outboundOrder == null) return;
            this.Text = string.Format("出库检货 【{0}】", outboundOrder.OutboundOrderNo);
            this.lblSummary.Text = string.Format("客户：{0}    计划数量：{1}    检货数量：{2}    扫描人：{3}    {4}",
                outboundOrder.CustomerName, outboundOrder.IssueQuantity, outboundOrder.ActualQuantity, outboundOrder.ScanUsers, outboundOrder.PickupRemarks);
            this.grdPickup.DataSource = outboundOrder.PickupList;
            this.grdInbox.DataSource = outboundOrder.OutboundOrderContainerDetailList;
        }

        private void cmdFinish_Click(object sender, EventArgs e)
        {
            RunWrapper(DoFinish);
        }

        private void DoFinish()
        {
            List<string> messages = new List<string>();
            bool failed = false;
            // The order's ticket type decides which controller finishes it.
            OutboundOrderController controller = OutboundOrderFactory.Create(outboundOrder.OutboundOrderTicketType);
            PTOutboundOrder result = controller.DoFinishOutboundOrder(outboundOrder, ref messages, ref failed);
            // Messages are shown whether or not the finish failed, so warnings on a successful
            // finish are also seen.
            if (messages != null && messages.Count > 0)
                MessageShow.Show(string.Join(Environment.NewLine, messages.ToArray()));
            // On failure the original order is kept and the form stays open for another try.
            if (failed) return;
            outboundOrder = result;
            this.DialogResult = DialogResult.OK;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
            SplitContainer split = new SplitContainer();
            this.lblSummary = new System.Windows.Forms.Label();
            pnlButtons.Dock = DockStyle.Top;
            pnlButtons.Height = 34;
            CommonUtils.AddButton(pnlButtons, "cmdFinish", "完成出库", this.cmdFinish_Click);
            CommonUtils.AddButton(pnlButtons, "cmdClose", "关闭", this.cmdClose_Click);
            this.lblSummary.Dock = DockStyle.Top;
            this.lblSummary.Height = 24;
            split.Dock = DockStyle.Fill;
            split.Orientation = Orientation.Horizontal;
            split.SplitterDistance = 260;
            this.grdPickup = CommonUtils.CreateGrid(split.Panel1, new string[] {
                "Slot", "库位", "PartNo", "图号", "PartName", "配件名称", "IssueQuantity", "计划数量", "ActualQuantity", "检货数量" });
            this.grdInbox = CommonUtils.CreateGrid(split.Panel2, new string[] {
                "PaperCrateNumber", "箱号", "PartNo", "图号", "Quantity", "数量" });
            this.Controls.Add(split);
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(pnlButtons);
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "出库检货";
        }
    }
}
