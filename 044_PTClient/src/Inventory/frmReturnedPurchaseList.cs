/*
 * Lists returned-purchase forms for the current company in a paged grid, with a search panel of
 * filter controls above it. OnLoadEx fills the lookups and the status combo, and
 * ResetQueryCondition builds a new condition object scoped to the session's company. OnPageChanged
 * then writes the page number and page size into that shared condition, queries
 * ReturnedPurchaseController, and binds the result to DataSource. Clicking the form-number link or
 * the Open command shows frmReturnedPurchaseEditor for the focused row. Deleting goes through the
 * controller before the row leaves the local collection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ALLATRO.Persistence;
using ALLATRO.UI;
using PT.Client.CommonData.Controller;
using PT.Client.Inventory.Controller;
using PT.Client.Provider;
using PT.Entity;
using PT.Entity.Types;
namespace PT.Client.Inventory
{
    public class frmReturnedPurchaseList : ALLATRO.UI.TableEdite2
    {
        private ALLATRO.UI.Controls.Label labelReturnedPurchaseFormNo;
        private ALLATRO.UI.Controls.Label labelPickupWarehouse;
        private ALLATRO.UI.Controls.Label labelCustomer;
        private ALLATRO.UI.Controls.Label labelDeliveryWarehouse;
        private ALLATRO.UI.Controls.Label labelApprover;
        private ALLATRO.UI.Controls.Label labelWarehouseKeeper;
        private ALLATRO.UI.Controls.Label labelStatus;
        private ALLATRO.UI.Controls.Label labelApplyDate;
        private ALLATRO.UI.Controls.Label labelApprovalDate;
        private ALLATRO.UI.Controls.Label labelReturnedDate;
        private ALLATRO.UI.Controls.Label labelEntryDate;
        private ALLATRO.UI.Controls.TextEdit txtReturnedPurchaseFormNo;
        private ALLATRO.UI.Controls.LookUpEdit lkpDeliveryWarehouse;
        private ALLATRO.UI.Controls.LookUpEdit lkpVendor;
        private ALLATRO.UI.Controls.LookUpEdit lkpPickupWarehouse;
        private ALLATRO.UI.Controls.TextEdit txtApprover;
        private ALLATRO.UI.Controls.TextEdit txtWarehouseKeeper;
        private ALLATRO.UI.Controls.DateEdit dteApplyDateFrom;
        private ALLATRO.UI.Controls.DateEdit dteApprovalDateFrom;
        private ALLATRO.UI.Controls.DateEdit dteReturnedDateFrom;
        private ALLATRO.UI.Controls.DateEdit dteEntryDateFrom;
        private ALLATRO.UI.Controls.DateEdit dteReturnedDateTo;
        private ALLATRO.UI.Controls.DateEdit dteApprovalDateTo;
        private ALLATRO.UI.Controls.DateEdit dteEntryDateTo;
        private ALLATRO.UI.Controls.DateEdit dteApplyDateTo;
        public DevExpress.XtraGrid.GridControl grdReturnedPurchase;
        public DevExpress.XtraGrid.Views.Grid.GridView grvReturnedPurchase;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormReturnedPurchaseFormNo;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormVendor;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormPickupWarehouse;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormCustomer;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormDeliveryWarehouse;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormApprover;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormStatus;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormRemarks;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormApplyDate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormApprovalDate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormReturnedDate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormEntryDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemReturnedPurchaseFormNo;
        private ALLATRO.UI.Controls.ComboBox cmbStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcolApprovalDesc;
        private DevExpress.XtraGrid.Columns.GridColumn gcolReturnQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolApplyReturnAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcolApprovalReturnAmount;
        private System.ComponentModel.IContainer components = null;

        public frmReturnedPurchaseList()
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, because the grid field is only created there; it
            // hands the grid to the base class as its default grid.
            gdcDefaultGridControl = this.grdReturnedPurchase;
        }

        public override Type CollectionType
        {
            get
            {
                // The getter rewrites the base value on every read, so a value given to the setter
                // is replaced by the PTReturnedPurchaseForm collection type on the next get.
                base.CollectionType = typeof(PersistenceCollection<PTReturnedPurchaseForm>);
                return base.CollectionType;
            }
            set
            {
                base.CollectionType = value;
            }
        }

        protected override Type ConditionType
        {
            get
            {
                return PTReturnedPurchaseFormCondition.InstanceType;
            }
        }

        protected PTReturnedPurchaseFormCondition ConditionObject
        {
            // The `as` cast yields null if the base holds a condition of any other type.
            get { return base.ConditionObject as PTReturnedPurchaseFormCondition; }
            set
            {
                base.ConditionObject = value;
            }
        }
        protected override ALLATRO.UI.EditorShowMode ItemShowMode
        {
            get
            {
                return ALLATRO.UI.EditorShowMode.Complex;
            }
        }
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // The delivery-warehouse lookup is filled from the session company's code, while the
            // pickup-warehouse lookup below uses the code of that company's parent.
            CommonUtils.BindWarehouse4Sub(this.lkpDeliveryWarehouse, this.G2UserSession.CompanyCode);
            CommonUtils.BindCompany4Superior(this.lkpVendor, this.G2UserSession.CompanyCode);
            CommonUtils.BindWarehouse4Sub(this.lkpPickupWarehouse, OGCompanyProviderV2.GetParentCompanyCode(this.G2UserSession.CompanyCode));
            this.cmbStatus.Properties.Items.AddRange(Enum.GetValues(typeof(PTReturnedPurchaseFormStatus)));//单据状态
            // Inserted after the enum values, so the blank entry ends up first: "", then each
            // PTReturnedPurchaseFormStatus value.
            this.cmbStatus.Properties.Items.Insert(0, "");
        }

        protected override void ResetQueryCondition()
        {
            this.ConditionObject = new PTReturnedPurchaseFormCondition();
            // Fixing Customer to the session company keeps every query on this company's returns,
            // whatever the other filters hold.
            this.ConditionObject.Customer = this.G2UserSession.CompanyCode;//退货公司
        }

        protected override void OnPageChanged(int current, int size, ref int pages, ref int records, ref int usingTime)
        {
            // The paging values must be on the condition before the query, since the same object
            // carries both the filters and the paging to the controller.
            this.ConditionObject.CurrentPage = current;
            this.ConditionObject.PageSize = size;

            QueryResult<PersistenceCollection<PTReturnedPurchaseForm>> result = ReturnedPurchaseController.QueryReturnedPurchase(this.ConditionObject);
            // The ref outputs come from the query's PagerInfo and timing, and go back to the base
            // class for its pager display.
            pages = result.PagerInfo.PageCount;
            records = result.PagerInfo.RecordCount;
            usingTime = result.ExcutedTime;
            this.DataSource = result.ResultObject;
        }

        protected override Form CreateEditorInstance(PersistenceEntity item, bool enable)
        {
            // The enable flag from the base class is passed straight through to the editor.
            return new frmReturnedPurchaseEditor((PTReturnedPurchaseForm)item, enable);
        }

        protected override void OnNew(object sender, EventArgs e)
        {
            // A null entity with editing enabled opens the editor for a new form; it is shown as a
            // child of the same MDI parent.
            frmReturnedPurchaseEditor frm = new frmReturnedPurchaseEditor((PTReturnedPurchaseForm)null, true);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        protected override void OnOpen(object sender, EventArgs e)
        {
            this.OpenForApprove();
        }

        private void repositoryItemReturnedPurchaseFormNo_Click(object sender, EventArgs e)
        {
            this.OpenForApprove();
        }

        private void OpenForApprove()
        {
            // GetRow returns null for an invalid handle, for example when the grid has no rows,
            // and the method then does nothing.
            PTReturnedPurchaseForm rpf = (PTReturnedPurchaseForm)this.grvReturnedPurchase.GetRow(this.grvReturnedPurchase.FocusedRowHandle);
            if (rpf != null)
            {
                // Unlike CreateEditorInstance, this path always opens the editor with editing
                // enabled.
                frmReturnedPurchaseEditor frm = new frmReturnedPurchaseEditor(rpf, true);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
        }

        protected override void DeleteEntity(PersistenceEntity entity)
        {
            PTReturnedPurchaseForm form = (PTReturnedPurchaseForm)entity;
            // The row leaves the local collection only after DoDelete returns, so an exception
            // thrown there leaves the grid unchanged.
            ReturnedPurchaseController.DoDelete(form);
            this.DataSource.Remove(entity, false);
        }

        /// <summary>
        /// Shared by the form-number box, the three lookups, the approver and keeper boxes, and the
        /// status combo; the date editors are not wired to it.
        /// </summary>
        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    Control tb = sender as Control;
                    if (tb != null)
                    {
                        string text = tb.Text.Trim();
                        // Enter refreshes only when the trimmed text is non-empty. For example, "
                        // " trims to "", so e.Handled stays false and the key is left to the
                        // control.
                        if (text.Length > 0)
                        {
                            e.Handled = true;
                            this.RefreshDatasource();
                        }
                    }
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container that owns the labels, editors and combo created with
            // this.components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// The grid shows sums in its footer for the quantity and both amount columns, and every
        /// column is read-only. The customer column is created but never given Visible, so it stays
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelReturnedPurchaseFormNo = new ALLATRO.UI.Controls.Label(this.components);
            this.labelPickupWarehouse = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCustomer = new ALLATRO.UI.Controls.Label(this.components);
            this.labelDeliveryWarehouse = new ALLATRO.UI.Controls.Label(this.components);
            this.labelApprover = new ALLATRO.UI.Controls.Label(this.components);
            this.labelWarehouseKeeper = new ALLATRO.UI.Controls.Label(this.components);
            this.labelStatus = new ALLATRO.UI.Controls.Label(this.components);
            this.labelApplyDate = new ALLATRO.UI.Controls.Label(this.components);
            this.labelApprovalDate = new ALLATRO.UI.Controls.Label(this.components);
            this.labelReturnedDate = new ALLATRO.UI.Controls.Label(this.components);
            this.labelEntryDate = new ALLATRO.UI.Controls.Label(this.components);
            this.txtReturnedPurchaseFormNo = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpDeliveryWarehouse = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lkpVendor = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lkpPickupWarehouse = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.txtApprover = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtWarehouseKeeper = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteApplyDateFrom = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.dteApprovalDateFrom = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.dteReturnedDateFrom = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.dteEntryDateFrom = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.dteApprovalDateTo = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.dteReturnedDateTo = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.dteApplyDateTo = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.dteEntryDateTo = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.grdReturnedPurchase = new DevExpress.XtraGrid.GridControl();
            this.grvReturnedPurchase = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemReturnedPurchaseFormNo = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcolPTReturnedPurchaseFormVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTReturnedPurchaseFormPickupWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTReturnedPurchaseFormCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTReturnedPurchaseFormDeliveryWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTReturnedPurchaseFormStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolReturnQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolApplyReturnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolApprovalReturnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTReturnedPurchaseFormApplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTReturnedPurchaseFormApprovalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTReturnedPurchaseFormReturnedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTReturnedPurchaseFormEntryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTReturnedPurchaseFormApprover = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTReturnedPurchaseFormRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolApprovalDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbStatus = new ALLATRO.UI.Controls.ComboBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Split)).BeginInit();
            this.Split.SuspendLayout();
            this.ListGridPanel.SuspendLayout();
            this.SearchConditionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnedPurchaseFormNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDeliveryWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPickupWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprover.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseKeeper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApprovalDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteReturnedDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEntryDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApprovalDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteReturnedDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEntryDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturnedPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvReturnedPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemReturnedPurchaseFormNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Split
            // 
            this.Split.Location = new System.Drawing.Point(0, 24);
            this.Split.Size = new System.Drawing.Size(852, 592);
            this.Split.SplitterPosition = 128;
            // 
            // ListGridPanel
            // 
            this.ListGridPanel.Controls.Add(this.grdReturnedPurchase);
            this.ListGridPanel.Size = new System.Drawing.Size(848, 424);
            // 
            // SearchConditionPanel
            // 
            this.SearchConditionPanel.Controls.Add(this.cmbStatus);
            this.SearchConditionPanel.Controls.Add(this.dteEntryDateTo);
            this.SearchConditionPanel.Controls.Add(this.dteApplyDateTo);
            this.SearchConditionPanel.Controls.Add(this.dteReturnedDateTo);
            this.SearchConditionPanel.Controls.Add(this.dteApprovalDateTo);
            this.SearchConditionPanel.Controls.Add(this.labelReturnedPurchaseFormNo);
            this.SearchConditionPanel.Controls.Add(this.labelPickupWarehouse);
            this.SearchConditionPanel.Controls.Add(this.labelCustomer);
            this.SearchConditionPanel.Controls.Add(this.labelDeliveryWarehouse);
            this.SearchConditionPanel.Controls.Add(this.labelApprover);
            this.SearchConditionPanel.Controls.Add(this.labelWarehouseKeeper);
            this.SearchConditionPanel.Controls.Add(this.labelStatus);
            this.SearchConditionPanel.Controls.Add(this.labelApplyDate);
            this.SearchConditionPanel.Controls.Add(this.labelApprovalDate);
            this.SearchConditionPanel.Controls.Add(this.labelReturnedDate);
            this.SearchConditionPanel.Controls.Add(this.labelEntryDate);
            this.SearchConditionPanel.Controls.Add(this.txtReturnedPurchaseFormNo);
            this.SearchConditionPanel.Controls.Add(this.lkpDeliveryWarehouse);
            this.SearchConditionPanel.Controls.Add(this.lkpVendor);
            this.SearchConditionPanel.Controls.Add(this.lkpPickupWarehouse);
            this.SearchConditionPanel.Controls.Add(this.txtApprover);
            this.SearchConditionPanel.Controls.Add(this.txtWarehouseKeeper);
            this.SearchConditionPanel.Controls.Add(this.dteApplyDateFrom);
            this.SearchConditionPanel.Controls.Add(this.dteApprovalDateFrom);
            this.SearchConditionPanel.Controls.Add(this.dteReturnedDateFrom);
            this.SearchConditionPanel.Controls.Add(this.dteEntryDateFrom);
            this.SearchConditionPanel.Size = new System.Drawing.Size(848, 124);
            this.SearchConditionPanel.TabIndex = 0;
            // 
            // labelReturnedPurchaseFormNo
            // 
            this.labelReturnedPurchaseFormNo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelReturnedPurchaseFormNo.ForeColor = System.Drawing.Color.Blue;
            this.labelReturnedPurchaseFormNo.Location = new System.Drawing.Point(29, 16);
            this.labelReturnedPurchaseFormNo.Name = "labelReturnedPurchaseFormNo";
            this.labelReturnedPurchaseFormNo.Size = new System.Drawing.Size(70, 16);
            this.labelReturnedPurchaseFormNo.TabIndex = 37;
            this.labelReturnedPurchaseFormNo.Text = "退货申请单号";
            this.labelReturnedPurchaseFormNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPickupWarehouse
            // 
            this.labelPickupWarehouse.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelPickupWarehouse.ForeColor = System.Drawing.Color.Blue;
            this.labelPickupWarehouse.Location = new System.Drawing.Point(292, 16);
            this.labelPickupWarehouse.Name = "labelPickupWarehouse";
            this.labelPickupWarehouse.Size = new System.Drawing.Size(70, 16);
            this.labelPickupWarehouse.TabIndex = 41;
            this.labelPickupWarehouse.Text = "退货仓库";
            this.labelPickupWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCustomer
            // 
            this.labelCustomer.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelCustomer.ForeColor = System.Drawing.Color.Blue;
            this.labelCustomer.Location = new System.Drawing.Point(29, 43);
            this.labelCustomer.Name = "labelCustomer";
            this.labelCustomer.Size = new System.Drawing.Size(70, 16);
            this.labelCustomer.TabIndex = 43;
            this.labelCustomer.Text = "收货公司";
            this.labelCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDeliveryWarehouse
            // 
            this.labelDeliveryWarehouse.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelDeliveryWarehouse.ForeColor = System.Drawing.Color.Blue;
            this.labelDeliveryWarehouse.Location = new System.Drawing.Point(292, 43);
            this.labelDeliveryWarehouse.Name = "labelDeliveryWarehouse";
            this.labelDeliveryWarehouse.Size = new System.Drawing.Size(70, 16);
            this.labelDeliveryWarehouse.TabIndex = 45;
            this.labelDeliveryWarehouse.Text = "收货仓库";
            this.labelDeliveryWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelApprover
            // 
            this.labelApprover.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelApprover.ForeColor = System.Drawing.Color.Blue;
            this.labelApprover.Location = new System.Drawing.Point(29, 95);
            this.labelApprover.Name = "labelApprover";
            this.labelApprover.Size = new System.Drawing.Size(70, 16);
            this.labelApprover.TabIndex = 47;
            this.labelApprover.Text = "审批主管";
            this.labelApprover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelWarehouseKeeper
            // 
            this.labelWarehouseKeeper.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelWarehouseKeeper.ForeColor = System.Drawing.Color.Blue;
            this.labelWarehouseKeeper.Location = new System.Drawing.Point(292, 70);
            this.labelWarehouseKeeper.Name = "labelWarehouseKeeper";
            this.labelWarehouseKeeper.Size = new System.Drawing.Size(70, 16);
            this.labelWarehouseKeeper.TabIndex = 51;
            this.labelWarehouseKeeper.Text = "仓管员";
            this.labelWarehouseKeeper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelStatus.ForeColor = System.Drawing.Color.Blue;
            this.labelStatus.Location = new System.Drawing.Point(29, 70);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(70, 16);
            this.labelStatus.TabIndex = 53;
            this.labelStatus.Text = "状态";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelApplyDate
            // 
            this.labelApplyDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelApplyDate.Location = new System.Drawing.Point(538, 14);
            this.labelApplyDate.Name = "labelApplyDate";
            this.labelApplyDate.Size = new System.Drawing.Size(83, 16);
            this.labelApplyDate.TabIndex = 62;
            this.labelApplyDate.Text = "开单时间";
            this.labelApplyDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelApprovalDate
            // 
            this.labelApprovalDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelApprovalDate.Location = new System.Drawing.Point(538, 41);
            this.labelApprovalDate.Name = "labelApprovalDate";
            this.labelApprovalDate.Size = new System.Drawing.Size(83, 16);
            this.labelApprovalDate.TabIndex = 64;
            this.labelApprovalDate.Text = "审批时间";
            this.labelApprovalDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelReturnedDate
            // 
            this.labelReturnedDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelReturnedDate.Location = new System.Drawing.Point(538, 68);
            this.labelReturnedDate.Name = "labelReturnedDate";
            this.labelReturnedDate.Size = new System.Drawing.Size(83, 16);
            this.labelReturnedDate.TabIndex = 68;
            this.labelReturnedDate.Text = "出库时间";
            this.labelReturnedDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEntryDate
            // 
            this.labelEntryDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelEntryDate.Location = new System.Drawing.Point(538, 95);
            this.labelEntryDate.Name = "labelEntryDate";
            this.labelEntryDate.Size = new System.Drawing.Size(83, 16);
            this.labelEntryDate.TabIndex = 70;
            this.labelEntryDate.Text = "入库时间";
            this.labelEntryDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReturnedPurchaseFormNo
            // 
            this.txtReturnedPurchaseFormNo.AllowNullInput = true;
            this.txtReturnedPurchaseFormNo.EditMaskType = ALLATRO.UI.Controls.EditMaskType.NumbersAndLettersWithMiddleLine;
            this.txtReturnedPurchaseFormNo.EnterMoveNextControl = true;
            this.txtReturnedPurchaseFormNo.Location = new System.Drawing.Point(109, 14);
            this.txtReturnedPurchaseFormNo.MaxLength = 0;
            this.txtReturnedPurchaseFormNo.Name = "txtReturnedPurchaseFormNo";
            this.txtReturnedPurchaseFormNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtReturnedPurchaseFormNo.ReadOnly = false;
            this.txtReturnedPurchaseFormNo.Size = new System.Drawing.Size(160, 21);
            this.txtReturnedPurchaseFormNo.TabIndex = 0;
            this.txtReturnedPurchaseFormNo.ValidateGroup = null;
            this.txtReturnedPurchaseFormNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // lkpDeliveryWarehouse
            // 
            this.lkpDeliveryWarehouse.AllowNullInput = true;
            this.lkpDeliveryWarehouse.CodeField = null;
            this.lkpDeliveryWarehouse.EnterMoveNextControl = true;
            this.lkpDeliveryWarehouse.Location = new System.Drawing.Point(372, 14);
            this.lkpDeliveryWarehouse.MaxLength = 0;
            this.lkpDeliveryWarehouse.Name = "lkpDeliveryWarehouse";
            this.lkpDeliveryWarehouse.NameControl = null;
            this.lkpDeliveryWarehouse.NameField = null;
            this.lkpDeliveryWarehouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpDeliveryWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpDeliveryWarehouse.Properties.NullText = "";
            this.lkpDeliveryWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpDeliveryWarehouse.ReadOnly = false;
            this.lkpDeliveryWarehouse.Size = new System.Drawing.Size(160, 21);
            this.lkpDeliveryWarehouse.TabIndex = 1;
            this.lkpDeliveryWarehouse.ValidateGroup = null;
            this.lkpDeliveryWarehouse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // lkpVendor
            // 
            this.lkpVendor.AllowNullInput = true;
            this.lkpVendor.CodeField = null;
            this.lkpVendor.EnterMoveNextControl = true;
            this.lkpVendor.Location = new System.Drawing.Point(109, 41);
            this.lkpVendor.MaxLength = 0;
            this.lkpVendor.Name = "lkpVendor";
            this.lkpVendor.NameControl = null;
            this.lkpVendor.NameField = null;
            this.lkpVendor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpVendor.Properties.NullText = "";
            this.lkpVendor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpVendor.ReadOnly = false;
            this.lkpVendor.Size = new System.Drawing.Size(160, 21);
            this.lkpVendor.TabIndex = 2;
            this.lkpVendor.ValidateGroup = null;
            this.lkpVendor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // lkpPickupWarehouse
            // 
            this.lkpPickupWarehouse.AllowNullInput = true;
            this.lkpPickupWarehouse.CodeField = null;
            this.lkpPickupWarehouse.EnterMoveNextControl = true;
            this.lkpPickupWarehouse.Location = new System.Drawing.Point(372, 41);
            this.lkpPickupWarehouse.MaxLength = 0;
            this.lkpPickupWarehouse.Name = "lkpPickupWarehouse";
            this.lkpPickupWarehouse.NameControl = null;
            this.lkpPickupWarehouse.NameField = null;
            this.lkpPickupWarehouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpPickupWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPickupWarehouse.Properties.NullText = "";
            this.lkpPickupWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpPickupWarehouse.ReadOnly = false;
            this.lkpPickupWarehouse.Size = new System.Drawing.Size(160, 21);
            this.lkpPickupWarehouse.TabIndex = 3;
            this.lkpPickupWarehouse.ValidateGroup = null;
            this.lkpPickupWarehouse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // txtApprover
            // 
            this.txtApprover.AllowNullInput = true;
            this.txtApprover.EditMaskType = ALLATRO.UI.Controls.EditMaskType.NumbersAndLettersWithMiddleLine;
            this.txtApprover.EnterMoveNextControl = true;
            this.txtApprover.Location = new System.Drawing.Point(109, 93);
            this.txtApprover.MaxLength = 0;
            this.txtApprover.Name = "txtApprover";
            this.txtApprover.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtApprover.ReadOnly = false;
            this.txtApprover.Size = new System.Drawing.Size(160, 21);
            this.txtApprover.TabIndex = 7;
            this.txtApprover.ValidateGroup = null;
            this.txtApprover.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // txtWarehouseKeeper
            // 
            this.txtWarehouseKeeper.AllowNullInput = true;
            this.txtWarehouseKeeper.EditMaskType = ALLATRO.UI.Controls.EditMaskType.NumbersAndLettersWithMiddleLine;
            this.txtWarehouseKeeper.EnterMoveNextControl = true;
            this.txtWarehouseKeeper.Location = new System.Drawing.Point(372, 68);
            this.txtWarehouseKeeper.MaxLength = 0;
            this.txtWarehouseKeeper.Name = "txtWarehouseKeeper";
            this.txtWarehouseKeeper.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtWarehouseKeeper.ReadOnly = false;
            this.txtWarehouseKeeper.Size = new System.Drawing.Size(160, 21);
            this.txtWarehouseKeeper.TabIndex = 5;
            this.txtWarehouseKeeper.ValidateGroup = null;
            this.txtWarehouseKeeper.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // dteApplyDateFrom
            // 
            this.dteApplyDateFrom.AllowNullInput = true;
            this.dteApplyDateFrom.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteApplyDateFrom.EditValue = new System.DateTime(((long)(0)));
            this.dteApplyDateFrom.EnterMoveNextControl = true;
            this.dteApplyDateFrom.Location = new System.Drawing.Point(631, 12);
            this.dteApplyDateFrom.MaxLength = 0;
            this.dteApplyDateFrom.Name = "dteApplyDateFrom";
            this.dteApplyDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteApplyDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteApplyDateFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteApplyDateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dteApplyDateFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteApplyDateFrom.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteApplyDateFrom.Properties.NullText = "____-__-__";
            this.dteApplyDateFrom.ReadOnly = false;
            this.dteApplyDateFrom.Size = new System.Drawing.Size(99, 21);
            this.dteApplyDateFrom.TabIndex = 8;
            this.dteApplyDateFrom.ValidateGroup = null;
            // 
            // dteApprovalDateFrom
            // 
            this.dteApprovalDateFrom.AllowNullInput = true;
            this.dteApprovalDateFrom.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteApprovalDateFrom.EditValue = new System.DateTime(((long)(0)));
            this.dteApprovalDateFrom.EnterMoveNextControl = true;
            this.dteApprovalDateFrom.Location = new System.Drawing.Point(631, 39);
            this.dteApprovalDateFrom.MaxLength = 0;
            this.dteApprovalDateFrom.Name = "dteApprovalDateFrom";
            this.dteApprovalDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteApprovalDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteApprovalDateFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteApprovalDateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dteApprovalDateFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteApprovalDateFrom.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteApprovalDateFrom.Properties.NullText = "____-__-__";
            this.dteApprovalDateFrom.ReadOnly = false;
            this.dteApprovalDateFrom.Size = new System.Drawing.Size(99, 21);
            this.dteApprovalDateFrom.TabIndex = 10;
            this.dteApprovalDateFrom.ValidateGroup = null;
            // 
            // dteReturnedDateFrom
            // 
            this.dteReturnedDateFrom.AllowNullInput = true;
            this.dteReturnedDateFrom.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteReturnedDateFrom.EditValue = new System.DateTime(((long)(0)));
            this.dteReturnedDateFrom.EnterMoveNextControl = true;
            this.dteReturnedDateFrom.Location = new System.Drawing.Point(631, 66);
            this.dteReturnedDateFrom.MaxLength = 0;
            this.dteReturnedDateFrom.Name = "dteReturnedDateFrom";
            this.dteReturnedDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteReturnedDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteReturnedDateFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteReturnedDateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dteReturnedDateFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteReturnedDateFrom.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteReturnedDateFrom.Properties.NullText = "____-__-__";
            this.dteReturnedDateFrom.ReadOnly = false;
            this.dteReturnedDateFrom.Size = new System.Drawing.Size(99, 21);
            this.dteReturnedDateFrom.TabIndex = 12;
            this.dteReturnedDateFrom.ValidateGroup = null;
            // 
            // dteEntryDateFrom
            // 
            this.dteEntryDateFrom.AllowNullInput = true;
            this.dteEntryDateFrom.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteEntryDateFrom.EditValue = new System.DateTime(((long)(0)));
            this.dteEntryDateFrom.EnterMoveNextControl = true;
            this.dteEntryDateFrom.Location = new System.Drawing.Point(631, 93);
            this.dteEntryDateFrom.MaxLength = 0;
            this.dteEntryDateFrom.Name = "dteEntryDateFrom";
            this.dteEntryDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteEntryDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEntryDateFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteEntryDateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dteEntryDateFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteEntryDateFrom.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteEntryDateFrom.Properties.NullText = "____-__-__";
            this.dteEntryDateFrom.ReadOnly = false;
            this.dteEntryDateFrom.Size = new System.Drawing.Size(99, 21);
            this.dteEntryDateFrom.TabIndex = 14;
            this.dteEntryDateFrom.ValidateGroup = null;
            // 
            // dteApprovalDateTo
            // 
            this.dteApprovalDateTo.AllowNullInput = true;
            this.dteApprovalDateTo.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteApprovalDateTo.EditValue = new System.DateTime(((long)(0)));
            this.dteApprovalDateTo.EnterMoveNextControl = true;
            this.dteApprovalDateTo.Location = new System.Drawing.Point(738, 39);
            this.dteApprovalDateTo.MaxLength = 0;
            this.dteApprovalDateTo.Name = "dteApprovalDateTo";
            this.dteApprovalDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteApprovalDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteApprovalDateTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteApprovalDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dteApprovalDateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteApprovalDateTo.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteApprovalDateTo.Properties.NullText = "____-__-__";
            this.dteApprovalDateTo.ReadOnly = false;
            this.dteApprovalDateTo.Size = new System.Drawing.Size(99, 21);
            this.dteApprovalDateTo.TabIndex = 11;
            this.dteApprovalDateTo.ValidateGroup = null;
            // 
            // dteReturnedDateTo
            // 
            this.dteReturnedDateTo.AllowNullInput = true;
            this.dteReturnedDateTo.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteReturnedDateTo.EditValue = new System.DateTime(((long)(0)));
            this.dteReturnedDateTo.EnterMoveNextControl = true;
            this.dteReturnedDateTo.Location = new System.Drawing.Point(738, 66);
            this.dteReturnedDateTo.MaxLength = 0;
            this.dteReturnedDateTo.Name = "dteReturnedDateTo";
            this.dteReturnedDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteReturnedDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteReturnedDateTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteReturnedDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dteReturnedDateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteReturnedDateTo.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteReturnedDateTo.Properties.NullText = "____-__-__";
            this.dteReturnedDateTo.ReadOnly = false;
            this.dteReturnedDateTo.Size = new System.Drawing.Size(99, 21);
            this.dteReturnedDateTo.TabIndex = 13;
            this.dteReturnedDateTo.ValidateGroup = null;
            // 
            // dteApplyDateTo
            // 
            this.dteApplyDateTo.AllowNullInput = true;
            this.dteApplyDateTo.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteApplyDateTo.EditValue = new System.DateTime(((long)(0)));
            this.dteApplyDateTo.EnterMoveNextControl = true;
            this.dteApplyDateTo.Location = new System.Drawing.Point(738, 12);
            this.dteApplyDateTo.MaxLength = 0;
            this.dteApplyDateTo.Name = "dteApplyDateTo";
            this.dteApplyDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteApplyDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteApplyDateTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteApplyDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dteApplyDateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteApplyDateTo.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteApplyDateTo.Properties.NullText = "____-__-__";
            this.dteApplyDateTo.ReadOnly = false;
            this.dteApplyDateTo.Size = new System.Drawing.Size(99, 21);
            this.dteApplyDateTo.TabIndex = 9;
            this.dteApplyDateTo.ValidateGroup = null;
            // 
            // dteEntryDateTo
            // 
            this.dteEntryDateTo.AllowNullInput = true;
            this.dteEntryDateTo.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteEntryDateTo.EditValue = new System.DateTime(((long)(0)));
            this.dteEntryDateTo.EnterMoveNextControl = true;
            this.dteEntryDateTo.Location = new System.Drawing.Point(738, 93);
            this.dteEntryDateTo.MaxLength = 0;
            this.dteEntryDateTo.Name = "dteEntryDateTo";
            this.dteEntryDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteEntryDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEntryDateTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteEntryDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dteEntryDateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteEntryDateTo.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteEntryDateTo.Properties.NullText = "____-__-__";
            this.dteEntryDateTo.ReadOnly = false;
            this.dteEntryDateTo.Size = new System.Drawing.Size(99, 21);
            this.dteEntryDateTo.TabIndex = 15;
            this.dteEntryDateTo.ValidateGroup = null;
            // 
            // grdReturnedPurchase
            // 
            AuthorizProvider.SetAuthorizable(this.grdReturnedPurchase, false);
            AuthorizProvider.SetDescription(this.grdReturnedPurchase, "");
            this.grdReturnedPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReturnedPurchase.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdReturnedPurchase.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdReturnedPurchase.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdReturnedPurchase.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdReturnedPurchase.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdReturnedPurchase.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdReturnedPurchase.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdReturnedPurchase.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdReturnedPurchase.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdReturnedPurchase.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdReturnedPurchase.EmbeddedNavigator.Name = "";
            this.grdReturnedPurchase.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            AuthorizProvider.SetID(this.grdReturnedPurchase, "D1B48F84-8BD0-42AB-8012-1BDEF3DDB88D");
            this.grdReturnedPurchase.Location = new System.Drawing.Point(0, 0);
            this.grdReturnedPurchase.MainView = this.grvReturnedPurchase;
            this.grdReturnedPurchase.Name = "grdReturnedPurchase";
            AuthorizProvider.SetParent(this.grdReturnedPurchase, "");
            this.grdReturnedPurchase.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemReturnedPurchaseFormNo});
            this.grdReturnedPurchase.Size = new System.Drawing.Size(848, 424);
            this.grdReturnedPurchase.TabIndex = 2;
            this.grdReturnedPurchase.UseEmbeddedNavigator = true;
            this.grdReturnedPurchase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvReturnedPurchase});
            // 
            // grvReturnedPurchase
            // 
            this.grvReturnedPurchase.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo,
            this.gcolPTReturnedPurchaseFormVendor,
            this.gcolPTReturnedPurchaseFormPickupWarehouse,
            this.gcolPTReturnedPurchaseFormCustomer,
            this.gcolPTReturnedPurchaseFormDeliveryWarehouse,
            this.gcolPTReturnedPurchaseFormStatus,
            this.gcolReturnQuantity,
            this.gcolApplyReturnAmount,
            this.gcolApprovalReturnAmount,
            this.gcolPTReturnedPurchaseFormApplyDate,
            this.gcolPTReturnedPurchaseFormApprovalDate,
            this.gcolPTReturnedPurchaseFormReturnedDate,
            this.gcolPTReturnedPurchaseFormEntryDate,
            this.gcolPTReturnedPurchaseFormApprover,
            this.gcolPTReturnedPurchaseFormRemarks,
            this.gcolApprovalDesc});
            this.grvReturnedPurchase.GridControl = this.grdReturnedPurchase;
            this.grvReturnedPurchase.Name = "grvReturnedPurchase";
            this.grvReturnedPurchase.OptionsDetail.AllowZoomDetail = false;
            this.grvReturnedPurchase.OptionsDetail.EnableMasterViewMode = false;
            this.grvReturnedPurchase.OptionsDetail.ShowDetailTabs = false;
            this.grvReturnedPurchase.OptionsView.ColumnAutoWidth = false;
            this.grvReturnedPurchase.OptionsView.ShowAutoFilterRow = true;
            this.grvReturnedPurchase.OptionsView.ShowDetailButtons = false;
            this.grvReturnedPurchase.OptionsView.ShowFooter = true;
            this.grvReturnedPurchase.OptionsView.ShowGroupPanel = false;
            // 
            // gcolPTReturnedPurchaseFormReturnedPurchaseFormNo
            // 
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.Caption = "退货申请单号";
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.ColumnEdit = this.repositoryItemReturnedPurchaseFormNo;
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.FieldName = "ReturnedPurchaseFormNo";
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.Name = "gcolPTReturnedPurchaseFormReturnedPurchaseFormNo";
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.Visible = true;
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.VisibleIndex = 0;
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.Width = 122;
            // 
            // repositoryItemReturnedPurchaseFormNo
            // 
            this.repositoryItemReturnedPurchaseFormNo.AutoHeight = false;
            this.repositoryItemReturnedPurchaseFormNo.Name = "repositoryItemReturnedPurchaseFormNo";
            this.repositoryItemReturnedPurchaseFormNo.Click += new System.EventHandler(this.repositoryItemReturnedPurchaseFormNo_Click);
            // 
            // gcolPTReturnedPurchaseFormVendor
            // 
            this.gcolPTReturnedPurchaseFormVendor.Caption = "收货公司";
            this.gcolPTReturnedPurchaseFormVendor.FieldName = "VendorName";
            this.gcolPTReturnedPurchaseFormVendor.Name = "gcolPTReturnedPurchaseFormVendor";
            this.gcolPTReturnedPurchaseFormVendor.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormVendor.Visible = true;
            this.gcolPTReturnedPurchaseFormVendor.VisibleIndex = 1;
            this.gcolPTReturnedPurchaseFormVendor.Width = 156;
            // 
            // gcolPTReturnedPurchaseFormPickupWarehouse
            // 
            this.gcolPTReturnedPurchaseFormPickupWarehouse.Caption = "收货仓库";
            this.gcolPTReturnedPurchaseFormPickupWarehouse.FieldName = "PickupWarehouseName";
            this.gcolPTReturnedPurchaseFormPickupWarehouse.Name = "gcolPTReturnedPurchaseFormPickupWarehouse";
            this.gcolPTReturnedPurchaseFormPickupWarehouse.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormPickupWarehouse.Visible = true;
            this.gcolPTReturnedPurchaseFormPickupWarehouse.VisibleIndex = 2;
            // 
            // gcolPTReturnedPurchaseFormCustomer
            // 
            this.gcolPTReturnedPurchaseFormCustomer.Caption = "退货公司";
            this.gcolPTReturnedPurchaseFormCustomer.FieldName = "CustomerName";
            this.gcolPTReturnedPurchaseFormCustomer.Name = "gcolPTReturnedPurchaseFormCustomer";
            this.gcolPTReturnedPurchaseFormCustomer.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormCustomer.Width = 118;
            // 
            // gcolPTReturnedPurchaseFormDeliveryWarehouse
            // 
            this.gcolPTReturnedPurchaseFormDeliveryWarehouse.Caption = "退货仓库";
            this.gcolPTReturnedPurchaseFormDeliveryWarehouse.FieldName = "DeliveryWarehouseName";
            this.gcolPTReturnedPurchaseFormDeliveryWarehouse.Name = "gcolPTReturnedPurchaseFormDeliveryWarehouse";
            this.gcolPTReturnedPurchaseFormDeliveryWarehouse.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormDeliveryWarehouse.Visible = true;
            this.gcolPTReturnedPurchaseFormDeliveryWarehouse.VisibleIndex = 3;
            // 
            // gcolPTReturnedPurchaseFormStatus
            // 
            this.gcolPTReturnedPurchaseFormStatus.Caption = "状态";
            this.gcolPTReturnedPurchaseFormStatus.FieldName = "Status";
            this.gcolPTReturnedPurchaseFormStatus.Name = "gcolPTReturnedPurchaseFormStatus";
            this.gcolPTReturnedPurchaseFormStatus.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormStatus.Visible = true;
            this.gcolPTReturnedPurchaseFormStatus.VisibleIndex = 4;
            // 
            // gcolReturnQuantity
            // 
            this.gcolReturnQuantity.Caption = "退货数量";
            this.gcolReturnQuantity.FieldName = "ReturnQuantity";
            this.gcolReturnQuantity.Name = "gcolReturnQuantity";
            this.gcolReturnQuantity.OptionsColumn.ReadOnly = true;
            this.gcolReturnQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolReturnQuantity.Visible = true;
            this.gcolReturnQuantity.VisibleIndex = 5;
            // 
            // gcolApplyReturnAmount
            // 
            this.gcolApplyReturnAmount.Caption = "申请退货总额";
            this.gcolApplyReturnAmount.FieldName = "ApplyReturnAmount";
            this.gcolApplyReturnAmount.Name = "gcolApplyReturnAmount";
            this.gcolApplyReturnAmount.OptionsColumn.ReadOnly = true;
            this.gcolApplyReturnAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolApplyReturnAmount.Visible = true;
            this.gcolApplyReturnAmount.VisibleIndex = 6;
            this.gcolApplyReturnAmount.Width = 100;
            // 
            // gcolApprovalReturnAmount
            // 
            this.gcolApprovalReturnAmount.Caption = "复核退货总额";
            this.gcolApprovalReturnAmount.FieldName = "ApprovalReturnAmount";
            this.gcolApprovalReturnAmount.Name = "gcolApprovalReturnAmount";
            this.gcolApprovalReturnAmount.OptionsColumn.ReadOnly = true;
            this.gcolApprovalReturnAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolApprovalReturnAmount.Visible = true;
            this.gcolApprovalReturnAmount.VisibleIndex = 7;
            this.gcolApprovalReturnAmount.Width = 100;
            // 
            // gcolPTReturnedPurchaseFormApplyDate
            // 
            this.gcolPTReturnedPurchaseFormApplyDate.Caption = "开单时间";
            this.gcolPTReturnedPurchaseFormApplyDate.FieldName = "ApplyDate";
            this.gcolPTReturnedPurchaseFormApplyDate.Name = "gcolPTReturnedPurchaseFormApplyDate";
            this.gcolPTReturnedPurchaseFormApplyDate.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormApplyDate.Visible = true;
            this.gcolPTReturnedPurchaseFormApplyDate.VisibleIndex = 8;
            // 
            // gcolPTReturnedPurchaseFormApprovalDate
            // 
            this.gcolPTReturnedPurchaseFormApprovalDate.Caption = "审批时间";
            this.gcolPTReturnedPurchaseFormApprovalDate.FieldName = "ApprovalDate";
            this.gcolPTReturnedPurchaseFormApprovalDate.Name = "gcolPTReturnedPurchaseFormApprovalDate";
            this.gcolPTReturnedPurchaseFormApprovalDate.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormApprovalDate.Visible = true;
            this.gcolPTReturnedPurchaseFormApprovalDate.VisibleIndex = 9;
            // 
            // gcolPTReturnedPurchaseFormReturnedDate
            // 
            this.gcolPTReturnedPurchaseFormReturnedDate.Caption = "出库时间";
            this.gcolPTReturnedPurchaseFormReturnedDate.FieldName = "ReturnedDate";
            this.gcolPTReturnedPurchaseFormReturnedDate.Name = "gcolPTReturnedPurchaseFormReturnedDate";
            this.gcolPTReturnedPurchaseFormReturnedDate.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormReturnedDate.Visible = true;
            this.gcolPTReturnedPurchaseFormReturnedDate.VisibleIndex = 10;
            // 
            // gcolPTReturnedPurchaseFormEntryDate
            // 
            this.gcolPTReturnedPurchaseFormEntryDate.Caption = "入库时间";
            this.gcolPTReturnedPurchaseFormEntryDate.FieldName = "EntryDate";
            this.gcolPTReturnedPurchaseFormEntryDate.Name = "gcolPTReturnedPurchaseFormEntryDate";
            this.gcolPTReturnedPurchaseFormEntryDate.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormEntryDate.Visible = true;
            this.gcolPTReturnedPurchaseFormEntryDate.VisibleIndex = 11;
            // 
            // gcolPTReturnedPurchaseFormApprover
            // 
            this.gcolPTReturnedPurchaseFormApprover.Caption = "审批主管";
            this.gcolPTReturnedPurchaseFormApprover.FieldName = "Approver";
            this.gcolPTReturnedPurchaseFormApprover.Name = "gcolPTReturnedPurchaseFormApprover";
            this.gcolPTReturnedPurchaseFormApprover.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormApprover.Visible = true;
            this.gcolPTReturnedPurchaseFormApprover.VisibleIndex = 12;
            // 
            // gcolPTReturnedPurchaseFormRemarks
            // 
            this.gcolPTReturnedPurchaseFormRemarks.Caption = "备注";
            this.gcolPTReturnedPurchaseFormRemarks.FieldName = "Remarks";
            this.gcolPTReturnedPurchaseFormRemarks.Name = "gcolPTReturnedPurchaseFormRemarks";
            this.gcolPTReturnedPurchaseFormRemarks.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormRemarks.Visible = true;
            this.gcolPTReturnedPurchaseFormRemarks.VisibleIndex = 13;
            this.gcolPTReturnedPurchaseFormRemarks.Width = 80;
            // 
            // gcolApprovalDesc
            // 
            this.gcolApprovalDesc.Caption = "审批意见";
            this.gcolApprovalDesc.FieldName = "ApprovalDesc";
            this.gcolApprovalDesc.Name = "gcolApprovalDesc";
            this.gcolApprovalDesc.OptionsColumn.ReadOnly = true;
            this.gcolApprovalDesc.Visible = true;
            this.gcolApprovalDesc.VisibleIndex = 14;
            this.gcolApprovalDesc.Width = 80;
            // 
            // cmbStatus
            // 
            this.cmbStatus.AllowNullInput = true;
            this.cmbStatus.EnterMoveNextControl = true;
            this.cmbStatus.Location = new System.Drawing.Point(109, 68);
            this.cmbStatus.MaxLength = 0;
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatus.ReadOnly = false;
            this.cmbStatus.Size = new System.Drawing.Size(160, 21);
            this.cmbStatus.TabIndex = 4;
            this.cmbStatus.ValidateGroup = null;
            this.cmbStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // frmReturnedPurchaseList
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaritemCopyVisibility = false;
            this.BaritemSaveVisibility = false;
            this.ClientSize = new System.Drawing.Size(852, 616);
            AuthorizProvider.SetDescription(this, "");
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmReturnedPurchaseList";
            AuthorizProvider.SetParent(this, "");
            this.Text = "本公司的退货查询";
            ((System.ComponentModel.ISupportInitialize)(this.Split)).EndInit();
            this.Split.ResumeLayout(false);
            this.ListGridPanel.ResumeLayout(false);
            this.SearchConditionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnedPurchaseFormNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDeliveryWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPickupWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprover.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseKeeper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApprovalDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteReturnedDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEntryDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApprovalDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteReturnedDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEntryDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturnedPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvReturnedPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemReturnedPurchaseFormNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
