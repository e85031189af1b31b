/*
 * Edits one PTReturnedPurchaseForm, a return of stock from the user's company (Customer) to its
 * superior (Vendor). The constructor prepares or reloads the form. ShowForm binds it and, from the
 * status and which side the user is on, decides what can be edited and which buttons show. Part
 * lines come from an inventory search and are priced by the service. Save, submit, withdraw,
 * approve and reject each replace the form with the service's result. DoAction checks that the
 * status actually changed, and ShowForm redraws after every step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI;
using G2.Session;
using PT.Client.CommonData.Controller;
using PT.Client.Inventory.Controller;
using PT.Client.Provider;
using PT.Entity;
using PT.Entity.Types;

namespace PT.Client.Inventory
{
    /// <summary>
    /// 退货申请单: a return of parts to the superior company (vendor). The returning company adds
    /// parts from its warehouse's stock, saves and submits (提交, stock reserved) or withdraws it
    /// (取消提交); the vendor approves (审批通过) or rejects (驳回) a submitted return.
    /// </summary>
    public class frmReturnedPurchaseEditor : FormEx
    {
        private System.Windows.Forms.Panel pnlHeader;
        private FlowLayoutPanel pnlButtons;
        private DevExpress.XtraGrid.GridControl grdDetails;
        private ALLATRO.UI.Controls.LookUpEdit lkpVendor;
        private ALLATRO.UI.Controls.LookUpEdit lkpPickupWarehouse;
        private ALLATRO.UI.Controls.LookUpEdit lkpDeliveryWarehouse;
        private ALLATRO.UI.Controls.TextEdit txtApprovalOpinion;
        private PTReturnedPurchaseForm returnedPurchase;
        private readonly bool enableEdit;

        public frmReturnedPurchaseEditor(PTReturnedPurchaseForm returnedPurchase, bool enableEdit)
        {
            InitializeComponent();
            this.enableEdit = enableEdit;
            // A null form starts a new return: the current company returns to its parent company,
            // dated now, in Created status.
            if (returnedPurchase == null)
            {
                returnedPurchase = new PTReturnedPurchaseForm();
                returnedPurchase.Customer = G2UserSession.Current.CompanyCode;
                returnedPurchase.CustomerName = G2UserSession.Current.CompanyName;
                returnedPurchase.Vendor = OGCompanyProviderV2.GetParentCompanyCode(returnedPurchase.Customer);
                returnedPurchase.ApplyDate = DateTime.Now;
                returnedPurchase.ReturnedPurchaseFormStatus = PTReturnedPurchaseFormStatus.Created;
            }
            else if (returnedPurchase.IsPersistent)
            {
                // A stored form is read again with all its parts before display; a new, unsaved
                // form passed in is used as it is.
                returnedPurchase.RetrieveAll();
            }
            this.returnedPurchase = returnedPurchase;
        }

        public PTReturnedPurchaseForm ReturnedPurchase
        {
            get { return returnedPurchase; }
        }

        /// <summary>
        /// The customer side is the current company, which owns the return; every other viewer
        /// counts as the vendor side.
        /// </summary>
        private bool IsCustomerSide
        {
            get { return returnedPurchase.Customer == G2UserSession.Current.CompanyCode; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Vendors are the customer's superior companies, receiving warehouses are the vendor's
            // outside-visible ones, and return warehouses are all of the customer's own.
            CommonUtils.BindCompany4Superior(this.lkpVendor, returnedPurchase.Customer);
            CommonUtils.BindWarehouse4OutSide(this.lkpPickupWarehouse, returnedPurchase.Vendor);
            CommonUtils.BindWarehouse4Sub(this.lkpDeliveryWarehouse, returnedPurchase.Customer);
            // The receiving-warehouse list is rebuilt from returnedPurchase.Vendor whenever the
            // vendor box changes.
            this.lkpVendor.EditValueChanged += (s, ev) => CommonUtils.BindWarehouse4OutSide(this.lkpPickupWarehouse, returnedPurchase.Vendor);
            ShowForm();
        }

        private void ShowForm()
        {
            bool created = returnedPurchase.ReturnedPurchaseFormStatus == PTReturnedPurchaseFormStatus.Created
                || returnedPurchase.ReturnedPurchaseFormStatus == PTReturnedPurchaseFormStatus.Reject;
            // Editing needs the edit flag, the customer side and a Created or Reject status. A
            // submitted return (Confirm) is read-only for the customer.
            bool editable = enableEdit && IsCustomerSide && created;
            this.Text = string.Format("退货申请单 【{0}】", returnedPurchase.ReturnedPurchaseFormNo);
            Binding(this.pnlHeader, typeof(PTReturnedPurchaseForm), returnedPurchase, editable);
            this.grdDetails.DataSource = returnedPurchase.ReturnedPurchaseDetailsList;
            this.grdDetails.RefreshDataSource();
            ((DevExpress.XtraGrid.Views.Grid.GridView)this.grdDetails.MainView).OptionsBehavior.Editable = enableEdit && (editable || !IsCustomerSide);
            foreach (Control button in pnlButtons.Controls)
            {
                switch (button.Name)
                {
                    case "cmdAddPart": case "cmdDeletePart": case "cmdSave": case "cmdSubmit":
                        button.Visible = editable; break;
                    case "cmdWithdraw":
                        // Withdraw shows on the customer side in every status; DoAction rejects it
                        // when the return is already Created.
                        button.Visible = enableEdit && IsCustomerSide; break;
                    case "cmdApprove": case "cmdReject":
                        // Approve and reject show only to the vendor company itself.
                        button.Visible = enableEdit && returnedPurchase.Vendor == G2UserSession.Current.CompanyCode; break;
                }
            }
            // The approval opinion and its caption, kept in the editor's Tag, are shown only to
            // the vendor side.
            this.txtApprovalOpinion.Visible = ((Control)this.txtApprovalOpinion.Tag).Visible = enableEdit && !IsCustomerSide;
        }

        private void cmdAddPart_Click(object sender, EventArgs e)
        {
            RunWrapper(AddParts);
        }

        /// <summary>Adds the stock rows picked from the returning warehouse, one return line each, priced by the parts service.</summary>
        private void AddParts()
        {
            // Stock is taken from the return warehouse, so one must be chosen before any part is
            // added.
            if (string.IsNullOrEmpty(returnedPurchase.DeliveryWarehouse))
                throw new ApplicationException("请先选择退货仓库！");
            using (InventoryDialog dialog = new InventoryDialog(returnedPurchase.Customer, returnedPurchase.DeliveryWarehouse))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                PersistenceCollection<PTReturnedPurchaseDetails> newDetails = new PersistenceCollection<PTReturnedPurchaseDetails>();
                foreach (PersistenceEntity entity in dialog.SelectedEntities)
                {
                    PTInventory inventory = (PTInventory)entity;
                    // A stock row already on the return is skipped, so each InventoryID appears
                    // only once.
                    if (returnedPurchase.ReturnedPurchaseDetailsList.Exists(d => d.InventoryID == inventory.InventoryID)) continue;
                    PTReturnedPurchaseDetails detail = new PTReturnedPurchaseDetails();
                    detail.InventoryID = inventory.InventoryID;
                    detail.PartNo = inventory.PartNo;
                    detail.PartName = inventory.PartName;
                    detail.Unit = inventory.Unit;
                    detail.BatchNo = inventory.BatchNo;
                    // A new line starts at quantity 1, with both prices set to the stock row's
                    // purchase price until the service reprices it.
                    detail.ReturnQuantity = 1;
                    detail.ApplyReturnPriceEx = inventory.PurchasePrice;
                    detail.ApprovalReturnPriceEx = inventory.PurchasePrice;
                    newDetails.Add(detail);
                }
                // Only the lines the service returns are added, at the prices it set.
                foreach (PTReturnedPurchaseDetails detail in ReturnedPurchaseController.PrepareReturnedPrice(returnedPurchase, newDetails))
                    returnedPurchase.ReturnedPurchaseDetailsList.Add(detail);
            }
            this.grdDetails.RefreshDataSource();
        }

        private void cmdDeletePart_Click(object sender, EventArgs e)
        {
            PTReturnedPurchaseDetails detail = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.grdDetails.MainView).GetFocusedRow() as PTReturnedPurchaseDetails;
            if (detail == null) return;
            // The line only leaves the list; the stored return changes when it is saved.
            returnedPurchase.ReturnedPurchaseDetailsList.Remove(detail);
            this.grdDetails.RefreshDataSource();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            RunWrapper(delegate
            {
                Save();
                ShowAutoHideTips("保存成功!");
            });
        }

        private void Save()
        {
            // Pending header edits are committed to the form before it is sent to the service.
            BindingManager.EndCurrentEdit(this.pnlHeader);
            returnedPurchase = ReturnedPurchaseController.SaveAll(returnedPurchase);
            // The saved copy replaces the field and is bound again, so the number and status the
            // service assigned are shown.
            ShowForm();
        }

        private void cmdSubmit_Click(object sender, EventArgs e)
        {
            RunWrapper(delegate
            {
                // Submitting saves first, so the service confirms the content on screen.
                Save();
                DoAction(ReturnedPurchaseController.DoComfirm, PTReturnedPurchaseFormStatus.Confirm, "提交");
            });
        }

        private void cmdWithdraw_Click(object sender, EventArgs e)
        {
            RunWrapper(delegate { DoAction(ReturnedPurchaseController.DoCancel, PTReturnedPurchaseFormStatus.Created, "取消提交"); });
        }

        private void cmdApprove_Click(object sender, EventArgs e)
        {
            RunWrapper(delegate { DoAction(f => ReturnedPurchaseController.DoApprove(f, this.txtApprovalOpinion.Text), PTReturnedPurchaseFormStatus.Approve, "审批通过"); });
        }

        private void cmdReject_Click(object sender, EventArgs e)
        {
            RunWrapper(delegate { DoAction(f => ReturnedPurchaseController.DoReject(f, this.txtApprovalOpinion.Text), PTReturnedPurchaseFormStatus.Reject, "驳回"); });
        }

        /// <summary>Runs the service's step; the service leaves a return of another status as it is, which is reported.</summary>
        private void DoAction(Func<PTReturnedPurchaseForm, PTReturnedPurchaseForm> action, PTReturnedPurchaseFormStatus done, string actionName)
        {
            // The status is read before the call and compared after it. Withdrawing a Created
            // return fails, because before already equals done. Approving a Confirm return that
            // comes back as Approve succeeds. A return that comes back unchanged raises the error
            // naming the earlier status.
            PTReturnedPurchaseFormStatus before = returnedPurchase.ReturnedPurchaseFormStatus;
            returnedPurchase = action(returnedPurchase);
            // The form is redrawn before any error is raised, so the screen always shows the
            // service's result.
            ShowForm();
            if (before == done || returnedPurchase.ReturnedPurchaseFormStatus != done)
                throw new ApplicationException(string.Format("退货单状态为【{0}】，不能{1}", before, actionName));
            ShowAutoHideTips(actionName + "成功!");
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.pnlButtons = new FlowLayoutPanel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlButtons.Dock = DockStyle.Top;
            this.pnlButtons.Height = 34;
            CommonUtils.AddButton(this.pnlButtons, "cmdAddPart", "添加配件", this.cmdAddPart_Click);
            CommonUtils.AddButton(this.pnlButtons, "cmdDeletePart", "删除配件", this.cmdDeletePart_Click);
            CommonUtils.AddButton(this.pnlButtons, "cmdSave", "保存", this.cmdSave_Click);
            CommonUtils.AddButton(this.pnlButtons, "cmdSubmit", "提交", this.cmdSubmit_Click);
            CommonUtils.AddButton(this.pnlButtons, "cmdWithdraw", "取消提交", this.cmdWithdraw_Click);
            CommonUtils.AddButton(this.pnlButtons, "cmdApprove", "审批通过", this.cmdApprove_Click);
            CommonUtils.AddButton(this.pnlButtons, "cmdReject", "驳回", this.cmdReject_Click);
            CommonUtils.AddButton(this.pnlButtons, "cmdClose", "关闭", this.cmdClose_Click);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Height = 126;
            CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtReturnedPurchaseFormNo", "退货申请单号", 0, 0).Properties.ReadOnly = true;
            CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtStatus", "状态", 0, 1).Properties.ReadOnly = true;
            CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtCustomerName", "退货公司", 1, 0).Properties.ReadOnly = true;
            this.lkpDeliveryWarehouse = CommonUtils.AddEditor<ALLATRO.UI.Controls.LookUpEdit>(this.pnlHeader, "lkpDeliveryWarehouse", "退货仓库", 1, 1);
            this.lkpVendor = CommonUtils.AddEditor<ALLATRO.UI.Controls.LookUpEdit>(this.pnlHeader, "lkpVendor", "收货公司", 2, 0);
            this.lkpPickupWarehouse = CommonUtils.AddEditor<ALLATRO.UI.Controls.LookUpEdit>(this.pnlHeader, "lkpPickupWarehouse", "收货仓库", 2, 1);
            CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtRemarks", "备注", 3, 0);
            this.txtApprovalOpinion = CommonUtils.AddEditor<ALLATRO.UI.Controls.TextEdit>(this.pnlHeader, "txtApprovalOpinion", "审批意见", 3, 1);
            this.grdDetails = CommonUtils.CreateGrid(this, new string[] {
                "PartNo", "图号", "PartName", "配件名称", "BatchNo", "批次号", "ReturnQuantityEx", "退货数量", "ApplyReturnPriceEx", "申请退货价",
                "ApprovalReturnPriceEx", "复核退货价", "ApplyReturnAmount", "申请退货金额" },
                "ReturnQuantityEx", "ApplyReturnPriceEx", "ApprovalReturnPriceEx");
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlButtons);
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Text = "退货申请单";
        }

        /// <summary>选择库存: the stock rows of one warehouse that still have trading stock.</summary>
        private class InventoryDialog : SearchDialog
        {
            /// <summary>
            /// Only stock rows of the given company and warehouse with TradingStockQuantity above 0
            /// are searched. The grid allows several rows to be selected at once.
            /// </summary>
            public InventoryDialog(string companyCode, string warehouseCode)
            {
                this.NecessaryConditions = new QLCondition[] {
                    new QLCondition(SelectionTypes.Equal, "ControlCompany", companyCode),
                    new QLCondition(SelectionTypes.Equal, "WarehouseCode", warehouseCode),
                    new QLCondition(SelectionTypes.GreaterThan, "TradingStockQuantity", 0) };
                this.GridControl = CommonUtils.CreateGrid(this.panelControl2, new string[] {
                    "PartNo", "图号", "PartName", "配件名称", "BatchNo", "批次号", "Slot", "库位", "TradingStockQuantity", "可用库存", "PurchasePrice", "进价" });
                ((DevExpress.XtraGrid.Views.Grid.GridView)this.GridControl.MainView).OptionsSelection.MultiSelect = true;
                this.ClientSize = new System.Drawing.Size(700, 460);
                this.Text = "选择库存";
            }

            protected override Type CollectionType
            {
                // The base dialog retrieves PTInventory rows under the conditions set in the
                // constructor.
                get { return typeof(PersistenceCollection<PTInventory>); }
            }
        }
    }
}
