/*
 * Edits one retail outbound ticket in a form. The constructor creates or reloads a
 * PTOutboundOrder, OnLoadEx binds the header panel and details grid to it, and the buttons add or
 * drop lines, save, confirm, approve or export it. Every service call goes through the Controller
 * property, which builds a fresh controller from the order's ticket type on each access. Each call
 * returns an order instance that replaces the field and is shown again, so OutboundOrder always
 * exposes the latest copy. Header and grid are editable only while the order is CREATED and the
 * form was opened for editing.
 */
using System;
using System.Windows.Forms;
using ALLATRO.UI;
using G2.Session;
using PT.Client.CommonData.Controller;
using PT.Client.Inventory;
using PT.Client.Sale.Controller;
using PT.Entity;
using PT.Entity.Types;

namespace PT.Client.Sale
{
    /// <summary>
    /// 配件零售单: an outbound ticket of the session company: customer, pick warehouse and the parts
    /// sold. 保存, 确认 (stock allocated) and 审核 go through the ticket type's parts service;
    /// 导出检货文件 writes the audited ticket's pick files for the hand-held devices.
    /// </summary>
    public class frmPTRetailTradeBookingEditor : FormEx
    {
        private System.Windows.Forms.Panel pnlHeader;
        private DevExpress.XtraGrid.GridControl grdDetails;
        private ALLATRO.UI.Controls.LookUpEdit lkpPickupWarehouse;
        private PTOutboundOrder outboundOrder;
        /// <summary>
        /// Set once in the constructor. ShowOrder combines it with the order status, so a form
        /// opened read-only stays read-only even for a CREATED order.
        /// </summary>
        private readonly bool enableEdit;

        public frmPTRetailTradeBookingEditor(PTOutboundOrder outboundOrder, bool enableEdit)
            : this(outboundOrder, enableEdit, PTOutboundOrderTicketType.零售出库单)
        {
        }

        public frmPTRetailTradeBookingEditor(PTOutboundOrder outboundOrder, bool enableEdit, PTOutboundOrderTicketType ticketType)
        {
            InitializeComponent();
            this.enableEdit = enableEdit;
            // A null order starts a new CREATED ticket of the given type, sold by the session's
            // company and dated now. OutboundType holds the enum member's name as text.
            if (outboundOrder == null)
            {
                outboundOrder = new PTOutboundOrder();
                outboundOrder.OutboundOrderTicketType = ticketType;
                outboundOrder.OutboundType = ticketType.ToString();
                outboundOrder.Vendor = G2UserSession.Current.CompanyCode;
                outboundOrder.VendorName = G2UserSession.Current.CompanyName;
                outboundOrder.BookingDate = DateTime.Now;
                outboundOrder.OutboundOrderStatus = PTOutboundOrderStatus.CREATED;
            }
            else if (outboundOrder.IsPersistent)
            {
                outboundOrder.RetrieveAll();
            }
            this.outboundOrder = outboundOrder;
        }

        public PTOutboundOrder OutboundOrder
        {
            get { return outboundOrder; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // The warehouses are bound for the order's vendor before ShowOrder binds the header,
            // so the pickup lookup already has its rows when its value is set.
            CommonUtils.BindWarehouse4Sub(this.lkpPickupWarehouse, outboundOrder.Vendor);
            ShowOrder();
        }

        private void ShowOrder()
        {
            // Example: after 确认, if the returned order is no longer CREATED, header and grid both
            // become read-only even though enableEdit is true.
            bool editable = enableEdit && outboundOrder.OutboundOrderStatus == PTOutboundOrderStatus.CREATED;
            this.Text = string.Format("配件零售单 【{0}】", outboundOrder.OutboundOrderNo);
            Binding(this.pnlHeader, typeof(PTOutboundOrder), outboundOrder, editable);
            this.grdDetails.DataSource = outboundOrder.OutboundOrderDetailsList;
            this.grdDetails.RefreshDataSource();
            ((DevExpress.XtraGrid.Views.Grid.GridView)this.grdDetails.MainView).OptionsBehavior.Editable = editable;
        }

        private OutboundOrderController Controller
        {
            // Not cached, so a ticket type changed on the order takes effect on the next call.
            get { return OutboundOrderFactory.Create(outboundOrder.OutboundOrderTicketType); }
        }

        private void cmdAddPart_Click(object sender, EventArgs e)
        {
            // The new line is blank; its part data is filled only when a 图号 is entered, through
            // gvDetails_CellValueChanged.
            outboundOrder.OutboundOrderDetailsList.Add(new PTOutboundOrderDetails());
            this.grdDetails.RefreshDataSource();
        }

        /// <summary>A line's 图号 taken: the lines are filled from their part definitions; an unknown 图号 is dropped and told.</summary>
        private void gvDetails_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "PartNo") return;
            PTOutboundOrderDetails detail = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as PTOutboundOrderDetails;
            // Clearing the old part data first means a changed 图号 never keeps the previous part's
            // name, unit or TorlalioModels.
            if (detail != null) detail.PartName = detail.Unit = detail.TorlalioModels = null;
            // The whole order is passed, not only the edited line, so every line is prepared
            // again.
            RunWrapper(delegate { Controller.PrepareOutboundOrderDetails(outboundOrder); });
            // Shown once the grid has ended its edit, which would otherwise go on to a dropped line.
            BeginInvoke(new MethodInvoker(delegate
            {
                RunWrapper(delegate
                {
                    this.grdDetails.RefreshDataSource();
                    if (outboundOrder.HasError) throw new ApplicationException(outboundOrder.ErrorDesc);
                });
            }));
        }

        private void cmdDeletePart_Click(object sender, EventArgs e)
        {
            PTOutboundOrderDetails detail = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.grdDetails.MainView).GetFocusedRow() as PTOutboundOrderDetails;
            // With no focused row, nothing is removed.
            if (detail == null) return;
            outboundOrder.OutboundOrderDetailsList.Remove(detail);
            this.grdDetails.RefreshDataSource();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            RunWrapper(delegate
            {
                // Pushes the header editors' pending input into outboundOrder, so SaveAll sees the
                // last typed value.
                BindingManager.EndCurrentEdit(this.pnlHeader);
                // The instance returned by the controller replaces the field before the form is
                // bound to it again.
                outboundOrder = Controller.SaveAll(outboundOrder);
                ShowOrder();
                ShowAutoHideTips("保存成功!");
            });
        }

        private void cmdConfirm_Click(object sender, EventArgs e)
        {
            RunWrapper(delegate
            {
                outboundOrder = Controller.DoComfirm(outboundOrder);
                ShowOrder();
                ShowAutoHideTips("确认成功!");
            });
        }

        private void cmdApproval_Click(object sender, EventArgs e)
        {
            RunWrapper(delegate
            {
                outboundOrder = Controller.DoApproval(outboundOrder);
                ShowOrder();
                ShowAutoHideTips("审核成功!");
            });
        }

        private void cmdExport_Click(object sender, EventArgs e)
        {
            // The export dialog is modal and is disposed when it closes; it gets the order as
            // currently held.
            using (frmOutboundOrderExportor exportor = new frmOutboundOrderExportor())
            {
                exportor.OutboundOrder = outboundOrder;
                exportor.ShowDialog(this);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Because the header is added first, the button bar is docked first and so sits above it.
        /// The grid's CellValueChanged hook wired here is what drives the part lookup.
        /// </summary>
        private void InitializeComponent()
        {
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            pnlButtons.Dock = DockStyle.Top;
            pnlButtons.Height = 34;
            CommonUtils.AddButton(pnlButtons, "cmdAddPart", "添加配件", this.cmdAddPart_Click);
            CommonUtils.AddButton(pnlButtons, "cmdDeletePart", "删除配件", this.cmdDeletePart_Click);
            CommonUtils.AddButton(pnlButtons, "cmdSave", "保存", this.cmdSave_Click);
            CommonUtils.AddButton(pnlButtons, "cmdConfirm", "确认", this.cmdConfirm_Click);
            CommonUtils.AddButton(pnlButtons, "cmdApproval", "审核", this.cmdApproval_Click);
            CommonUtils.AddButton(pnlButtons, "cmdExport", "导出检货文件", this.cmdExport_Click);
            CommonUtils.AddButton(pnlButtons, "cmdClose", "关闭", this.cmdClose_Click);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Height = 126;
            CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtOutboundOrderNo", "单据号", 0, 0).Properties.ReadOnly = true;
            CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtStatus", "状态", 0, 1).Properties.ReadOnly = true;
            CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtCustomer", "客户", 1, 0);
            CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtCustomerName", "客户名称", 1, 1);
            this.lkpPickupWarehouse = CommonUtils.AddEditor<ALLATRO.UI.Controls.LookUpEdit>(this.pnlHeader, "lkpPickupWarehouse", "提货仓库", 2, 0);
            CommonUtils.AddEditor<ALLATRO.UI.Controls.DateEdit>(this.pnlHeader, "dteBookingDate", "开单日期", 2, 1);
            CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtRemarks", "备注", 3, 0);
            this.grdDetails = CommonUtils.CreateGrid(this, new string[] {
                "PartNo", "图号", "PartName", "配件名称", "PurchaseQuantityEx", "数量", "PurchasePriceEx", "单价", "ActualContentedQuantity", "实发数量" },
                "PartNo", "PurchaseQuantityEx", "PurchasePriceEx");
            ((DevExpress.XtraGrid.Views.Grid.GridView)this.grdDetails.MainView).CellValueChanged += this.gvDetails_CellValueChanged;
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(pnlButtons);
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Text = "配件零售单";
        }
    }
}
