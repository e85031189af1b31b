/*
 * Lists returned-purchase forms for approval and lets the user search them page by page. The base
 * form asks for each page through OnPageChanged, which sends the shared condition object to
 * ReturnedPurchaseController and shows the result in the grid. ResetQueryCondition sets the
 * starting condition: the user's company as vendor and the Submitted status. OnLoadEx fills the
 * lookups and the status list. Clicking a form number, or the base Open action, opens the focused
 * form in frmReturnedPurchaseEditor with editing enabled. Changing the customer reloads the
 * delivery-warehouse choices.
 */
namespace PT.Client.Inventory
{
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using ALLATRO.Persistence;
    using ALLATRO.UI;
    using ALLATRO.UI.Controls;
    using PT.Client.CommonData.Controller;
    using PT.Client.Inventory.Controller;
    using PT.Entity;
    using PT.Entity.Types;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ComboBox = ALLATRO.UI.Controls.ComboBox;
    using Label = ALLATRO.UI.Controls.Label;

    public class frmReturnedPurchaseList4Approval : TableEdite2
    {
        private LookUpEdit lkpCustomer;
        private LookUpEdit lkpDeliveryWarehouse;
        private LookUpEdit lkpPickupWarehouse;
        private Label labelApplyDate;
        private Label labelApprovalDate;
        private Label labelApprover;
        private Label labelCustomer;
        private Label labelDeliveryWarehouse;
        private Label labelEntryDate;
        private Label labelPickupWarehouse;
        private Label labelReturnedDate;
        private Label labelReturnedPurchaseFormNo;
        private Label labelStatus;
        private Label labelWarehouseKeeper;
        public GridView grvReturnedPurchase;
        private DevExpress.XtraGrid.Columns.GridColumn gcolApplyReturnAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcolApprovalDesc;
        private DevExpress.XtraGrid.Columns.GridColumn gcolApprovalReturnAmount;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormApplyDate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormApprovalDate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormApprover;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormCustomer;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormDeliveryWarehouse;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormEntryDate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormPickupWarehouse;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormRemarks;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormReturnedDate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormReturnedPurchaseFormNo;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormStatus;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTReturnedPurchaseFormVendor;
        private DevExpress.XtraGrid.Columns.GridColumn gcolReturnQuantity;
        private IContainer components = null;
        private ComboBox cmbStatus;
        private DateEdit dteApplyDateFrom;
        private DateEdit dteApplyDateTo;
        private DateEdit dteApprovalDateFrom;
        private DateEdit dteApprovalDateTo;
        private DateEdit dteEntryDateFrom;
        private DateEdit dteEntryDateTo;
        private DateEdit dteReturnedDateFrom;
        private DateEdit dteReturnedDateTo;
        public GridControl grdReturnedPurchase;
        private RepositoryItemHyperLinkEdit repositoryItemReturnedPurchaseFormNo;
        private TextEdit txtApprover;
        private TextEdit txtReturnedPurchaseFormNo;
        private TextEdit txtWarehouseKeeper;

        public frmReturnedPurchaseList4Approval()
        {
            this.InitializeComponent();
            // This must come after InitializeComponent, because the grid is only created there.
            base.gdcDefaultGridControl = this.grdReturnedPurchase;
        }

        private void lkpCustomer_EditValueChanged(object sender, EventArgs e)
        {
            // The customer is read from the condition object, not from lkpCustomer, so the
            // warehouse list follows whatever customer the condition holds when this event fires.
            CommonUtils.BindWarehouse4OutSide(this.lkpDeliveryWarehouse, this.ConditionObject.Customer);
        }

        private void OpenForApprove()
        {
            // GetRow gives null when no row is focused, and then nothing is opened.
            PTReturnedPurchaseForm row = (PTReturnedPurchaseForm) this.grvReturnedPurchase.GetRow(this.grvReturnedPurchase.FocusedRowHandle);
            if (row != null)
            {
                // The true flag matches the enable argument of CreateEditorInstance. Sharing the
                // list's MdiParent opens the editor as a sibling child window.
                new frmReturnedPurchaseEditor(row, true) { MdiParent = base.MdiParent }.Show();
            }
        }

        private void repositoryItemReturnedPurchaseFormNo_Click(object sender, EventArgs e)
        {
            this.OpenForApprove();
        }

        /// <summary>
        /// The base class calls this with its own enable flag to build the editor for an item.
        /// </summary>
        protected override Form CreateEditorInstance(PersistenceEntity item, bool enable)
        {
            return new frmReturnedPurchaseEditor((PTReturnedPurchaseForm) item, enable);
        }

        /// <summary>
        /// Every control created with this.components is released here along with the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit pairs wrap all property settings so controls apply them together.
        /// Each date editor uses new DateTime(0L) both as its value and as its NullDate, so an
        /// unset date shows the placeholder text instead of a real date. The action bar hides New,
        /// Copy, Delete and Save, which leaves the form for searching and opening only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelReturnedPurchaseFormNo = new Label(this.components);
            this.labelPickupWarehouse = new Label(this.components);
            this.labelCustomer = new Label(this.components);
            this.labelDeliveryWarehouse = new Label(this.components);
            this.labelApprover = new Label(this.components);
            this.labelWarehouseKeeper = new Label(this.components);
            this.labelStatus = new Label(this.components);
            this.labelApplyDate = new Label(this.components);
            this.labelApprovalDate = new Label(this.components);
            this.labelReturnedDate = new Label(this.components);
            this.labelEntryDate = new Label(this.components);
            this.txtReturnedPurchaseFormNo = new TextEdit(this.components);
            this.lkpDeliveryWarehouse = new LookUpEdit(this.components);
            this.lkpCustomer = new LookUpEdit(this.components);
            this.lkpPickupWarehouse = new LookUpEdit(this.components);
            this.txtApprover = new TextEdit(this.components);
            this.txtWarehouseKeeper = new TextEdit(this.components);
            this.dteApplyDateFrom = new DateEdit(this.components);
            this.dteApprovalDateFrom = new DateEdit(this.components);
            this.dteReturnedDateFrom = new DateEdit(this.components);
            this.dteEntryDateFrom = new DateEdit(this.components);
            this.dteApprovalDateTo = new DateEdit(this.components);
            this.dteReturnedDateTo = new DateEdit(this.components);
            this.dteApplyDateTo = new DateEdit(this.components);
            this.dteEntryDateTo = new DateEdit(this.components);
            this.grdReturnedPurchase = new GridControl();
            this.grvReturnedPurchase = new GridView();
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemReturnedPurchaseFormNo = new RepositoryItemHyperLinkEdit();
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
            this.cmbStatus = new ComboBox(this.components);
            ((ISupportInitialize) this.Split).BeginInit();
            this.Split.SuspendLayout();
            this.ListGridPanel.SuspendLayout();
            this.SearchConditionPanel.SuspendLayout();
            ((ISupportInitialize) this.errorProvider).BeginInit();
            ((ISupportInitialize) this.txtReturnedPurchaseFormNo.Properties).BeginInit();
            ((ISupportInitialize) this.lkpDeliveryWarehouse.Properties).BeginInit();
            ((ISupportInitialize) this.lkpCustomer.Properties).BeginInit();
            ((ISupportInitialize) this.lkpPickupWarehouse.Properties).BeginInit();
            ((ISupportInitialize) this.txtApprover.Properties).BeginInit();
            ((ISupportInitialize) this.txtWarehouseKeeper.Properties).BeginInit();
            ((ISupportInitialize) this.dteApplyDateFrom.Properties).BeginInit();
            ((ISupportInitialize) this.dteApprovalDateFrom.Properties).BeginInit();
            ((ISupportInitialize) this.dteReturnedDateFrom.Properties).BeginInit();
            ((ISupportInitialize) this.dteEntryDateFrom.Properties).BeginInit();
            ((ISupportInitialize) this.dteApprovalDateTo.Properties).BeginInit();
            ((ISupportInitialize) this.dteReturnedDateTo.Properties).BeginInit();
            ((ISupportInitialize) this.dteApplyDateTo.Properties).BeginInit();
            ((ISupportInitialize) this.dteEntryDateTo.Properties).BeginInit();
            ((ISupportInitialize) this.grdReturnedPurchase).BeginInit();
            ((ISupportInitialize) this.grvReturnedPurchase).BeginInit();
            ((ISupportInitialize) this.repositoryItemReturnedPurchaseFormNo).BeginInit();
            ((ISupportInitialize) this.cmbStatus.Properties).BeginInit();
            base.SuspendLayout();
            this.Split.Size = new System.Drawing.Size(0x354, 0x251);
            this.Split.SplitterPosition = 0x81;
            this.ListGridPanel.Controls.Add(this.grdReturnedPurchase);
            this.ListGridPanel.Size = new System.Drawing.Size(0x350, 0x1a8);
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
            this.SearchConditionPanel.Controls.Add(this.lkpCustomer);
            this.SearchConditionPanel.Controls.Add(this.lkpPickupWarehouse);
            this.SearchConditionPanel.Controls.Add(this.txtApprover);
            this.SearchConditionPanel.Controls.Add(this.txtWarehouseKeeper);
            this.SearchConditionPanel.Controls.Add(this.dteApplyDateFrom);
            this.SearchConditionPanel.Controls.Add(this.dteApprovalDateFrom);
            this.SearchConditionPanel.Controls.Add(this.dteReturnedDateFrom);
            this.SearchConditionPanel.Controls.Add(this.dteEntryDateFrom);
            this.SearchConditionPanel.Size = new System.Drawing.Size(0x350, 0x7d);
            this.SearchConditionPanel.TabIndex = 0;
            this.labelReturnedPurchaseFormNo.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelReturnedPurchaseFormNo.Location = new System.Drawing.Point(10, 15);
            this.labelReturnedPurchaseFormNo.Name = "labelReturnedPurchaseFormNo";
            this.labelReturnedPurchaseFormNo.Size = new System.Drawing.Size(0x59, 0x10);
            this.labelReturnedPurchaseFormNo.TabIndex = 0x25;
            this.labelReturnedPurchaseFormNo.Text = "退货申请单号";
            this.labelReturnedPurchaseFormNo.TextAlign = ContentAlignment.MiddleRight;
            this.labelPickupWarehouse.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelPickupWarehouse.Location = new System.Drawing.Point(0x124, 0x29);
            this.labelPickupWarehouse.Name = "labelPickupWarehouse";
            this.labelPickupWarehouse.Size = new System.Drawing.Size(70, 0x10);
            this.labelPickupWarehouse.TabIndex = 0x29;
            this.labelPickupWarehouse.Text = "退货仓库";
            this.labelPickupWarehouse.TextAlign = ContentAlignment.MiddleRight;
            this.labelCustomer.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelCustomer.Location = new System.Drawing.Point(10, 0x29);
            this.labelCustomer.Name = "labelCustomer";
            this.labelCustomer.Size = new System.Drawing.Size(0x59, 0x10);
            this.labelCustomer.TabIndex = 0x2b;
            this.labelCustomer.Text = "退货公司";
            this.labelCustomer.TextAlign = ContentAlignment.MiddleRight;
            this.labelDeliveryWarehouse.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelDeliveryWarehouse.Location = new System.Drawing.Point(0x124, 15);
            this.labelDeliveryWarehouse.Name = "labelDeliveryWarehouse";
            this.labelDeliveryWarehouse.Size = new System.Drawing.Size(70, 0x10);
            this.labelDeliveryWarehouse.TabIndex = 0x2d;
            this.labelDeliveryWarehouse.Text = "收货仓库";
            this.labelDeliveryWarehouse.TextAlign = ContentAlignment.MiddleRight;
            this.labelApprover.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelApprover.Location = new System.Drawing.Point(0x1d, 0x5f);
            this.labelApprover.Name = "labelApprover";
            this.labelApprover.Size = new System.Drawing.Size(70, 0x10);
            this.labelApprover.TabIndex = 0x2f;
            this.labelApprover.Text = "审批主管";
            this.labelApprover.TextAlign = ContentAlignment.MiddleRight;
            this.labelWarehouseKeeper.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelWarehouseKeeper.Location = new System.Drawing.Point(0x124, 70);
            this.labelWarehouseKeeper.Name = "labelWarehouseKeeper";
            this.labelWarehouseKeeper.Size = new System.Drawing.Size(70, 0x10);
            this.labelWarehouseKeeper.TabIndex = 0x33;
            this.labelWarehouseKeeper.Text = "仓管员";
            this.labelWarehouseKeeper.TextAlign = ContentAlignment.MiddleRight;
            this.labelStatus.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelStatus.Location = new System.Drawing.Point(10, 70);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0x59, 0x10);
            this.labelStatus.TabIndex = 0x35;
            this.labelStatus.Text = "状态";
            this.labelStatus.TextAlign = ContentAlignment.MiddleRight;
            this.labelApplyDate.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelApplyDate.Location = new System.Drawing.Point(0x21a, 15);
            this.labelApplyDate.Name = "labelApplyDate";
            this.labelApplyDate.Size = new System.Drawing.Size(0x53, 0x10);
            this.labelApplyDate.TabIndex = 0x3e;
            this.labelApplyDate.Text = "开单时间";
            this.labelApplyDate.TextAlign = ContentAlignment.MiddleRight;
            this.labelApprovalDate.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelApprovalDate.Location = new System.Drawing.Point(0x21a, 0x29);
            this.labelApprovalDate.Name = "labelApprovalDate";
            this.labelApprovalDate.Size = new System.Drawing.Size(0x53, 0x10);
            this.labelApprovalDate.TabIndex = 0x40;
            this.labelApprovalDate.Text = "审批时间";
            this.labelApprovalDate.TextAlign = ContentAlignment.MiddleRight;
            this.labelReturnedDate.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelReturnedDate.Location = new System.Drawing.Point(0x21a, 0x44);
            this.labelReturnedDate.Name = "labelReturnedDate";
            this.labelReturnedDate.Size = new System.Drawing.Size(0x53, 0x10);
            this.labelReturnedDate.TabIndex = 0x44;
            this.labelReturnedDate.Text = "出库时间";
            this.labelReturnedDate.TextAlign = ContentAlignment.MiddleRight;
            this.labelEntryDate.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelEntryDate.Location = new System.Drawing.Point(0x21a, 0x5f);
            this.labelEntryDate.Name = "labelEntryDate";
            this.labelEntryDate.Size = new System.Drawing.Size(0x53, 0x10);
            this.labelEntryDate.TabIndex = 70;
            this.labelEntryDate.Text = "入库时间";
            this.labelEntryDate.TextAlign = ContentAlignment.MiddleRight;
            this.txtReturnedPurchaseFormNo.AllowNullInput = true;
            this.txtReturnedPurchaseFormNo.EnterMoveNextControl = true;
            this.txtReturnedPurchaseFormNo.Location = new System.Drawing.Point(0x6d, 13);
            this.txtReturnedPurchaseFormNo.Name = "txtReturnedPurchaseFormNo";
            this.txtReturnedPurchaseFormNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtReturnedPurchaseFormNo.MaxLength = 0;
            this.txtReturnedPurchaseFormNo.ReadOnly = false;
            this.txtReturnedPurchaseFormNo.Size = new System.Drawing.Size(160, 0x15);
            this.txtReturnedPurchaseFormNo.TabIndex = 0;
            this.txtReturnedPurchaseFormNo.ValidateGroup = null;
            this.lkpDeliveryWarehouse.AllowNullInput = true;
            this.lkpDeliveryWarehouse.CodeField = null;
            this.lkpDeliveryWarehouse.EnterMoveNextControl = true;
            this.lkpDeliveryWarehouse.Location = new System.Drawing.Point(0x174, 0x27);
            this.lkpDeliveryWarehouse.Name = "lkpDeliveryWarehouse";
            this.lkpDeliveryWarehouse.NameControl = null;
            this.lkpDeliveryWarehouse.NameField = null;
            this.lkpDeliveryWarehouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpDeliveryWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lkpDeliveryWarehouse.Properties.NullText = "";
            this.lkpDeliveryWarehouse.Properties.TextEditStyle = TextEditStyles.Standard;
            this.lkpDeliveryWarehouse.MaxLength = 0;
            this.lkpDeliveryWarehouse.ReadOnly = false;
            this.lkpDeliveryWarehouse.Size = new System.Drawing.Size(160, 0x15);
            this.lkpDeliveryWarehouse.TabIndex = 3;
            this.lkpDeliveryWarehouse.ValidateGroup = null;
            this.lkpCustomer.AllowNullInput = true;
            this.lkpCustomer.CodeField = null;
            this.lkpCustomer.EnterMoveNextControl = true;
            this.lkpCustomer.Location = new System.Drawing.Point(0x6d, 0x27);
            this.lkpCustomer.Name = "lkpCustomer";
            this.lkpCustomer.NameControl = null;
            this.lkpCustomer.NameField = null;
            this.lkpCustomer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lkpCustomer.Properties.NullText = "";
            this.lkpCustomer.Properties.TextEditStyle = TextEditStyles.Standard;
            this.lkpCustomer.MaxLength = 0;
            this.lkpCustomer.ReadOnly = false;
            this.lkpCustomer.Size = new System.Drawing.Size(160, 0x15);
            this.lkpCustomer.TabIndex = 2;
            this.lkpCustomer.ValidateGroup = null;
            this.lkpPickupWarehouse.AllowNullInput = true;
            this.lkpPickupWarehouse.CodeField = null;
            this.lkpPickupWarehouse.EnterMoveNextControl = true;
            this.lkpPickupWarehouse.Location = new System.Drawing.Point(0x174, 13);
            this.lkpPickupWarehouse.Name = "lkpPickupWarehouse";
            this.lkpPickupWarehouse.NameControl = null;
            this.lkpPickupWarehouse.NameField = null;
            this.lkpPickupWarehouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpPickupWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lkpPickupWarehouse.Properties.NullText = "";
            this.lkpPickupWarehouse.Properties.TextEditStyle = TextEditStyles.Standard;
            this.lkpPickupWarehouse.MaxLength = 0;
            this.lkpPickupWarehouse.ReadOnly = false;
            this.lkpPickupWarehouse.Size = new System.Drawing.Size(160, 0x15);
            this.lkpPickupWarehouse.TabIndex = 1;
            this.lkpPickupWarehouse.ValidateGroup = null;
            this.txtApprover.AllowNullInput = true;
            this.txtApprover.EnterMoveNextControl = true;
            this.txtApprover.Location = new System.Drawing.Point(0x6d, 0x5d);
            this.txtApprover.Name = "txtApprover";
            this.txtApprover.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtApprover.MaxLength = 0;
            this.txtApprover.ReadOnly = false;
            this.txtApprover.Size = new System.Drawing.Size(160, 0x15);
            this.txtApprover.TabIndex = 7;
            this.txtApprover.ValidateGroup = null;
            this.txtWarehouseKeeper.AllowNullInput = true;
            this.txtWarehouseKeeper.EnterMoveNextControl = true;
            this.txtWarehouseKeeper.Location = new System.Drawing.Point(0x174, 0x44);
            this.txtWarehouseKeeper.Name = "txtWarehouseKeeper";
            this.txtWarehouseKeeper.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtWarehouseKeeper.MaxLength = 0;
            this.txtWarehouseKeeper.ReadOnly = false;
            this.txtWarehouseKeeper.Size = new System.Drawing.Size(160, 0x15);
            this.txtWarehouseKeeper.TabIndex = 5;
            this.txtWarehouseKeeper.ValidateGroup = null;
            this.dteApplyDateFrom.AllowNullInput = true;
            this.dteApplyDateFrom.EditMaskMode = EditMaskMode.DateTime;
            this.dteApplyDateFrom.EditValue = new DateTime(0L);
            this.dteApplyDateFrom.EnterMoveNextControl = true;
            this.dteApplyDateFrom.Location = new System.Drawing.Point(0x277, 13);
            this.dteApplyDateFrom.Name = "dteApplyDateFrom";
            this.dteApplyDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteApplyDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteApplyDateFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteApplyDateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteApplyDateFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteApplyDateFrom.Properties.NullDate = new DateTime(0L);
            this.dteApplyDateFrom.Properties.NullText = "____-__-__";
            this.dteApplyDateFrom.MaxLength = 0;
            this.dteApplyDateFrom.ReadOnly = false;
            this.dteApplyDateFrom.Size = new System.Drawing.Size(0x63, 0x15);
            this.dteApplyDateFrom.TabIndex = 8;
            this.dteApplyDateFrom.ValidateGroup = null;
            this.dteApprovalDateFrom.AllowNullInput = true;
            this.dteApprovalDateFrom.EditMaskMode = EditMaskMode.DateTime;
            this.dteApprovalDateFrom.EditValue = new DateTime(0L);
            this.dteApprovalDateFrom.EnterMoveNextControl = true;
            this.dteApprovalDateFrom.Location = new System.Drawing.Point(0x277, 0x27);
            this.dteApprovalDateFrom.Name = "dteApprovalDateFrom";
            this.dteApprovalDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteApprovalDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteApprovalDateFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteApprovalDateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteApprovalDateFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteApprovalDateFrom.Properties.NullDate = new DateTime(0L);
            this.dteApprovalDateFrom.Properties.NullText = "____-__-__";
            this.dteApprovalDateFrom.MaxLength = 0;
            this.dteApprovalDateFrom.ReadOnly = false;
            this.dteApprovalDateFrom.Size = new System.Drawing.Size(0x63, 0x15);
            this.dteApprovalDateFrom.TabIndex = 10;
            this.dteApprovalDateFrom.ValidateGroup = null;
            this.dteReturnedDateFrom.AllowNullInput = true;
            this.dteReturnedDateFrom.EditMaskMode = EditMaskMode.DateTime;
            this.dteReturnedDateFrom.EditValue = new DateTime(0L);
            this.dteReturnedDateFrom.EnterMoveNextControl = true;
            this.dteReturnedDateFrom.Location = new System.Drawing.Point(0x277, 0x42);
            this.dteReturnedDateFrom.Name = "dteReturnedDateFrom";
            this.dteReturnedDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteReturnedDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteReturnedDateFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteReturnedDateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteReturnedDateFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteReturnedDateFrom.Properties.NullDate = new DateTime(0L);
            this.dteReturnedDateFrom.Properties.NullText = "____-__-__";
            this.dteReturnedDateFrom.MaxLength = 0;
            this.dteReturnedDateFrom.ReadOnly = false;
            this.dteReturnedDateFrom.Size = new System.Drawing.Size(0x63, 0x15);
            this.dteReturnedDateFrom.TabIndex = 12;
            this.dteReturnedDateFrom.ValidateGroup = null;
            this.dteEntryDateFrom.AllowNullInput = true;
            this.dteEntryDateFrom.EditMaskMode = EditMaskMode.DateTime;
            this.dteEntryDateFrom.EditValue = new DateTime(0L);
            this.dteEntryDateFrom.EnterMoveNextControl = true;
            this.dteEntryDateFrom.Location = new System.Drawing.Point(0x277, 0x5d);
            this.dteEntryDateFrom.Name = "dteEntryDateFrom";
            this.dteEntryDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteEntryDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteEntryDateFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteEntryDateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteEntryDateFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteEntryDateFrom.Properties.NullDate = new DateTime(0L);
            this.dteEntryDateFrom.Properties.NullText = "____-__-__";
            this.dteEntryDateFrom.MaxLength = 0;
            this.dteEntryDateFrom.ReadOnly = false;
            this.dteEntryDateFrom.Size = new System.Drawing.Size(0x63, 0x15);
            this.dteEntryDateFrom.TabIndex = 14;
            this.dteEntryDateFrom.ValidateGroup = null;
            this.dteApprovalDateTo.AllowNullInput = true;
            this.dteApprovalDateTo.EditMaskMode = EditMaskMode.DateTime;
            this.dteApprovalDateTo.EditValue = new DateTime(0L);
            this.dteApprovalDateTo.EnterMoveNextControl = true;
            this.dteApprovalDateTo.Location = new System.Drawing.Point(0x2e2, 0x27);
            this.dteApprovalDateTo.Name = "dteApprovalDateTo";
            this.dteApprovalDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteApprovalDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteApprovalDateTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteApprovalDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteApprovalDateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteApprovalDateTo.Properties.NullDate = new DateTime(0L);
            this.dteApprovalDateTo.Properties.NullText = "____-__-__";
            this.dteApprovalDateTo.MaxLength = 0;
            this.dteApprovalDateTo.ReadOnly = false;
            this.dteApprovalDateTo.Size = new System.Drawing.Size(0x63, 0x15);
            this.dteApprovalDateTo.TabIndex = 11;
            this.dteApprovalDateTo.ValidateGroup = null;
            this.dteReturnedDateTo.AllowNullInput = true;
            this.dteReturnedDateTo.EditMaskMode = EditMaskMode.DateTime;
            this.dteReturnedDateTo.EditValue = new DateTime(0L);
            this.dteReturnedDateTo.EnterMoveNextControl = true;
            this.dteReturnedDateTo.Location = new System.Drawing.Point(0x2e2, 0x42);
            this.dteReturnedDateTo.Name = "dteReturnedDateTo";
            this.dteReturnedDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteReturnedDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteReturnedDateTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteReturnedDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteReturnedDateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteReturnedDateTo.Properties.NullDate = new DateTime(0L);
            this.dteReturnedDateTo.Properties.NullText = "____-__-__";
            this.dteReturnedDateTo.MaxLength = 0;
            this.dteReturnedDateTo.ReadOnly = false;
            this.dteReturnedDateTo.Size = new System.Drawing.Size(0x63, 0x15);
            this.dteReturnedDateTo.TabIndex = 13;
            this.dteReturnedDateTo.ValidateGroup = null;
            this.dteApplyDateTo.AllowNullInput = true;
            this.dteApplyDateTo.EditMaskMode = EditMaskMode.DateTime;
            this.dteApplyDateTo.EditValue = new DateTime(0L);
            this.dteApplyDateTo.EnterMoveNextControl = true;
            this.dteApplyDateTo.Location = new System.Drawing.Point(0x2e2, 13);
            this.dteApplyDateTo.Name = "dteApplyDateTo";
            this.dteApplyDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteApplyDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteApplyDateTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteApplyDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteApplyDateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteApplyDateTo.Properties.NullDate = new DateTime(0L);
            this.dteApplyDateTo.Properties.NullText = "____-__-__";
            this.dteApplyDateTo.MaxLength = 0;
            this.dteApplyDateTo.ReadOnly = false;
            this.dteApplyDateTo.Size = new System.Drawing.Size(0x63, 0x15);
            this.dteApplyDateTo.TabIndex = 9;
            this.dteApplyDateTo.ValidateGroup = null;
            this.dteEntryDateTo.AllowNullInput = true;
            this.dteEntryDateTo.EditMaskMode = EditMaskMode.DateTime;
            this.dteEntryDateTo.EditValue = new DateTime(0L);
            this.dteEntryDateTo.EnterMoveNextControl = true;
            this.dteEntryDateTo.Location = new System.Drawing.Point(0x2e2, 0x5d);
            this.dteEntryDateTo.Name = "dteEntryDateTo";
            this.dteEntryDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteEntryDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteEntryDateTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteEntryDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteEntryDateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteEntryDateTo.Properties.NullDate = new DateTime(0L);
            this.dteEntryDateTo.Properties.NullText = "____-__-__";
            this.dteEntryDateTo.MaxLength = 0;
            this.dteEntryDateTo.ReadOnly = false;
            this.dteEntryDateTo.Size = new System.Drawing.Size(0x63, 0x15);
            this.dteEntryDateTo.TabIndex = 15;
            this.dteEntryDateTo.ValidateGroup = null;
            AuthorizProvider.SetAuthorizable(this.grdReturnedPurchase, false);
            AuthorizProvider.SetDescription(this.grdReturnedPurchase, "");
            this.grdReturnedPurchase.Dock = DockStyle.Fill;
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
            this.grdReturnedPurchase.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Begin;
            AuthorizProvider.SetID(this.grdReturnedPurchase, "D1B48F84-8BD0-42AB-8012-1BDEF3DDB88D");
            this.grdReturnedPurchase.Location = new System.Drawing.Point(0, 0);
            this.grdReturnedPurchase.MainView = this.grvReturnedPurchase;
            this.grdReturnedPurchase.Name = "grdReturnedPurchase";
            AuthorizProvider.SetParent(this.grdReturnedPurchase, "");
            this.grdReturnedPurchase.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemReturnedPurchaseFormNo });
            this.grdReturnedPurchase.Size = new System.Drawing.Size(0x350, 0x1a8);
            this.grdReturnedPurchase.TabIndex = 2;
            this.grdReturnedPurchase.UseEmbeddedNavigator = true;
            this.grdReturnedPurchase.ViewCollection.AddRange(new BaseView[] { this.grvReturnedPurchase });
            this.grvReturnedPurchase.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo, this.gcolPTReturnedPurchaseFormVendor, this.gcolPTReturnedPurchaseFormPickupWarehouse, this.gcolPTReturnedPurchaseFormCustomer, this.gcolPTReturnedPurchaseFormDeliveryWarehouse, this.gcolPTReturnedPurchaseFormStatus, this.gcolReturnQuantity, this.gcolApplyReturnAmount, this.gcolApprovalReturnAmount, this.gcolPTReturnedPurchaseFormApplyDate, this.gcolPTReturnedPurchaseFormApprovalDate, this.gcolPTReturnedPurchaseFormReturnedDate, this.gcolPTReturnedPurchaseFormEntryDate, this.gcolPTReturnedPurchaseFormApprover, this.gcolPTReturnedPurchaseFormRemarks, this.gcolApprovalDesc });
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
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.Caption = "退货申请单号";
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.ColumnEdit = this.repositoryItemReturnedPurchaseFormNo;
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.FieldName = "ReturnedPurchaseFormNo";
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.Name = "gcolPTReturnedPurchaseFormReturnedPurchaseFormNo";
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.Visible = true;
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.VisibleIndex = 0;
            this.gcolPTReturnedPurchaseFormReturnedPurchaseFormNo.Width = 0x6e;
            this.repositoryItemReturnedPurchaseFormNo.AutoHeight = false;
            this.repositoryItemReturnedPurchaseFormNo.Name = "repositoryItemReturnedPurchaseFormNo";
            this.repositoryItemReturnedPurchaseFormNo.Click += new EventHandler(this.repositoryItemReturnedPurchaseFormNo_Click);
            this.gcolPTReturnedPurchaseFormVendor.Caption = "收货公司";
            this.gcolPTReturnedPurchaseFormVendor.FieldName = "VendorName";
            this.gcolPTReturnedPurchaseFormVendor.Name = "gcolPTReturnedPurchaseFormVendor";
            this.gcolPTReturnedPurchaseFormVendor.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormVendor.Width = 140;
            this.gcolPTReturnedPurchaseFormPickupWarehouse.Caption = "收货仓库";
            this.gcolPTReturnedPurchaseFormPickupWarehouse.FieldName = "PickupWarehouseName";
            this.gcolPTReturnedPurchaseFormPickupWarehouse.Name = "gcolPTReturnedPurchaseFormPickupWarehouse";
            this.gcolPTReturnedPurchaseFormPickupWarehouse.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormPickupWarehouse.Visible = true;
            this.gcolPTReturnedPurchaseFormPickupWarehouse.VisibleIndex = 1;
            this.gcolPTReturnedPurchaseFormPickupWarehouse.Width = 100;
            this.gcolPTReturnedPurchaseFormCustomer.Caption = "退货公司";
            this.gcolPTReturnedPurchaseFormCustomer.FieldName = "CustomerName";
            this.gcolPTReturnedPurchaseFormCustomer.Name = "gcolPTReturnedPurchaseFormCustomer";
            this.gcolPTReturnedPurchaseFormCustomer.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormCustomer.Visible = true;
            this.gcolPTReturnedPurchaseFormCustomer.VisibleIndex = 2;
            this.gcolPTReturnedPurchaseFormCustomer.Width = 110;
            this.gcolPTReturnedPurchaseFormDeliveryWarehouse.Caption = "退货仓库";
            this.gcolPTReturnedPurchaseFormDeliveryWarehouse.FieldName = "DeliveryWarehouseName";
            this.gcolPTReturnedPurchaseFormDeliveryWarehouse.Name = "gcolPTReturnedPurchaseFormDeliveryWarehouse";
            this.gcolPTReturnedPurchaseFormDeliveryWarehouse.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormDeliveryWarehouse.Visible = true;
            this.gcolPTReturnedPurchaseFormDeliveryWarehouse.VisibleIndex = 3;
            this.gcolPTReturnedPurchaseFormDeliveryWarehouse.Width = 100;
            this.gcolPTReturnedPurchaseFormStatus.Caption = "状态";
            this.gcolPTReturnedPurchaseFormStatus.FieldName = "Status";
            this.gcolPTReturnedPurchaseFormStatus.Name = "gcolPTReturnedPurchaseFormStatus";
            this.gcolPTReturnedPurchaseFormStatus.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormStatus.Visible = true;
            this.gcolPTReturnedPurchaseFormStatus.VisibleIndex = 4;
            this.gcolReturnQuantity.Caption = "退货数量";
            this.gcolReturnQuantity.FieldName = "ReturnQuantity";
            this.gcolReturnQuantity.Name = "gcolReturnQuantity";
            this.gcolReturnQuantity.OptionsColumn.ReadOnly = true;
            this.gcolReturnQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolReturnQuantity.Visible = true;
            this.gcolReturnQuantity.VisibleIndex = 5;
            this.gcolApplyReturnAmount.Caption = "申请退货总额";
            this.gcolApplyReturnAmount.FieldName = "ApplyReturnAmount";
            this.gcolApplyReturnAmount.Name = "gcolApplyReturnAmount";
            this.gcolApplyReturnAmount.OptionsColumn.ReadOnly = true;
            this.gcolApplyReturnAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolApplyReturnAmount.Visible = true;
            this.gcolApplyReturnAmount.VisibleIndex = 6;
            this.gcolApplyReturnAmount.Width = 100;
            this.gcolApprovalReturnAmount.Caption = "复核退货总额";
            this.gcolApprovalReturnAmount.FieldName = "ApprovalReturnAmount";
            this.gcolApprovalReturnAmount.Name = "gcolApprovalReturnAmount";
            this.gcolApprovalReturnAmount.OptionsColumn.ReadOnly = true;
            this.gcolApprovalReturnAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolApprovalReturnAmount.Visible = true;
            this.gcolApprovalReturnAmount.VisibleIndex = 7;
            this.gcolApprovalReturnAmount.Width = 100;
            this.gcolPTReturnedPurchaseFormApplyDate.Caption = "开单时间";
            this.gcolPTReturnedPurchaseFormApplyDate.FieldName = "ApplyDate";
            this.gcolPTReturnedPurchaseFormApplyDate.Name = "gcolPTReturnedPurchaseFormApplyDate";
            this.gcolPTReturnedPurchaseFormApplyDate.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormApplyDate.Visible = true;
            this.gcolPTReturnedPurchaseFormApplyDate.VisibleIndex = 8;
            this.gcolPTReturnedPurchaseFormApprovalDate.Caption = "审批时间";
            this.gcolPTReturnedPurchaseFormApprovalDate.FieldName = "ApprovalDate";
            this.gcolPTReturnedPurchaseFormApprovalDate.Name = "gcolPTReturnedPurchaseFormApprovalDate";
            this.gcolPTReturnedPurchaseFormApprovalDate.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormApprovalDate.Visible = true;
            this.gcolPTReturnedPurchaseFormApprovalDate.VisibleIndex = 9;
            this.gcolPTReturnedPurchaseFormReturnedDate.Caption = "出库时间";
            this.gcolPTReturnedPurchaseFormReturnedDate.FieldName = "ReturnedDate";
            this.gcolPTReturnedPurchaseFormReturnedDate.Name = "gcolPTReturnedPurchaseFormReturnedDate";
            this.gcolPTReturnedPurchaseFormReturnedDate.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormReturnedDate.Visible = true;
            this.gcolPTReturnedPurchaseFormReturnedDate.VisibleIndex = 10;
            this.gcolPTReturnedPurchaseFormEntryDate.Caption = "入库时间";
            this.gcolPTReturnedPurchaseFormEntryDate.FieldName = "EntryDate";
            this.gcolPTReturnedPurchaseFormEntryDate.Name = "gcolPTReturnedPurchaseFormEntryDate";
            this.gcolPTReturnedPurchaseFormEntryDate.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormEntryDate.Visible = true;
            this.gcolPTReturnedPurchaseFormEntryDate.VisibleIndex = 11;
            this.gcolPTReturnedPurchaseFormApprover.Caption = "审批主管";
            this.gcolPTReturnedPurchaseFormApprover.FieldName = "Approver";
            this.gcolPTReturnedPurchaseFormApprover.Name = "gcolPTReturnedPurchaseFormApprover";
            this.gcolPTReturnedPurchaseFormApprover.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormApprover.Visible = true;
            this.gcolPTReturnedPurchaseFormApprover.VisibleIndex = 12;
            this.gcolPTReturnedPurchaseFormApprover.Width = 0x55;
            this.gcolPTReturnedPurchaseFormRemarks.Caption = "备注";
            this.gcolPTReturnedPurchaseFormRemarks.FieldName = "Remarks";
            this.gcolPTReturnedPurchaseFormRemarks.Name = "gcolPTReturnedPurchaseFormRemarks";
            this.gcolPTReturnedPurchaseFormRemarks.OptionsColumn.ReadOnly = true;
            this.gcolPTReturnedPurchaseFormRemarks.Visible = true;
            this.gcolPTReturnedPurchaseFormRemarks.VisibleIndex = 13;
            this.gcolPTReturnedPurchaseFormRemarks.Width = 80;
            this.gcolApprovalDesc.Caption = "审批意见";
            this.gcolApprovalDesc.FieldName = "ApprovalDesc";
            this.gcolApprovalDesc.Name = "gcolApprovalDesc";
            this.gcolApprovalDesc.OptionsColumn.ReadOnly = true;
            this.gcolApprovalDesc.Visible = true;
            this.gcolApprovalDesc.VisibleIndex = 14;
            this.gcolApprovalDesc.Width = 80;
            this.cmbStatus.AllowNullInput = true;
            this.cmbStatus.EnterMoveNextControl = true;
            this.cmbStatus.Location = new System.Drawing.Point(0x6d, 0x44);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmbStatus.MaxLength = 0;
            this.cmbStatus.ReadOnly = false;
            this.cmbStatus.Size = new System.Drawing.Size(160, 0x15);
            this.cmbStatus.TabIndex = 4;
            this.cmbStatus.ValidateGroup = null;
            AuthorizProvider.SetAuthorizable(this, false);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BaritemCopyVisibility = false;
            this.BaritemDeleteVisibility = false;
            this.BaritemNewVisibility = false;
            this.BaritemSaveVisibility = false;
            base.ClientSize = new System.Drawing.Size(0x354, 0x268);
            AuthorizProvider.SetDescription(this, "");
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            base.Name = "frmReturnedPurchaseList4Approval";
            AuthorizProvider.SetParent(this, "");
            this.Text = "退货审批查询";
            ((ISupportInitialize) this.Split).EndInit();
            this.Split.ResumeLayout(false);
            this.ListGridPanel.ResumeLayout(false);
            this.SearchConditionPanel.ResumeLayout(false);
            ((ISupportInitialize) this.errorProvider).EndInit();
            ((ISupportInitialize) this.txtReturnedPurchaseFormNo.Properties).EndInit();
            ((ISupportInitialize) this.lkpDeliveryWarehouse.Properties).EndInit();
            ((ISupportInitialize) this.lkpCustomer.Properties).EndInit();
            ((ISupportInitialize) this.lkpPickupWarehouse.Properties).EndInit();
            ((ISupportInitialize) this.txtApprover.Properties).EndInit();
            ((ISupportInitialize) this.txtWarehouseKeeper.Properties).EndInit();
            ((ISupportInitialize) this.dteApplyDateFrom.Properties).EndInit();
            ((ISupportInitialize) this.dteApprovalDateFrom.Properties).EndInit();
            ((ISupportInitialize) this.dteReturnedDateFrom.Properties).EndInit();
            ((ISupportInitialize) this.dteEntryDateFrom.Properties).EndInit();
            ((ISupportInitialize) this.dteApprovalDateTo.Properties).EndInit();
            ((ISupportInitialize) this.dteReturnedDateTo.Properties).EndInit();
            ((ISupportInitialize) this.dteApplyDateTo.Properties).EndInit();
            ((ISupportInitialize) this.dteEntryDateTo.Properties).EndInit();
            ((ISupportInitialize) this.grdReturnedPurchase).EndInit();
            ((ISupportInitialize) this.grvReturnedPurchase).EndInit();
            ((ISupportInitialize) this.repositoryItemReturnedPurchaseFormNo).EndInit();
            ((ISupportInitialize) this.cmbStatus.Properties).EndInit();
            base.ResumeLayout(false);
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            CommonUtils.BindCompany4Sub(this.lkpCustomer, base.G2UserSession.CompanyCode);
            // The handler is attached after BindCompany4Sub, so filling the lookup does not
            // trigger the warehouse reload.
            this.lkpCustomer.EditValueChanged += new EventHandler(this.lkpCustomer_EditValueChanged);
            CommonUtils.BindWarehouse4Sub(this.lkpPickupWarehouse, base.G2UserSession.CompanyCode);
            // Worked example: enum values [A, B, C] become ["", A, B, C] after Insert, then ["",
            // B, C] after RemoveAt(1). The blank entry lets the user clear the filter, and the
            // lowest-valued status is dropped from the choices.
            this.cmbStatus.Properties.Items.AddRange(Enum.GetValues(typeof(PTReturnedPurchaseFormStatus)));
            this.cmbStatus.Properties.Items.Insert(0, "");
            this.cmbStatus.Properties.Items.RemoveAt(1);
        }

        protected override void OnOpen(object sender, EventArgs e)
        {
            this.OpenForApprove();
        }

        protected override void OnPageChanged(int current, int size, ref int pages, ref int records, ref int usingTime)
        {
            // The page number and page size are written into the shared condition, so the query
            // returns only that page.
            this.ConditionObject.CurrentPage = current;
            this.ConditionObject.PageSize = size;
            QueryResult<PersistenceCollection<PTReturnedPurchaseForm>> result = ReturnedPurchaseController.QueryReturnedPurchase(this.ConditionObject);
            // Page count, record count and run time are passed back to the base pager through the
            // ref parameters.
            pages = result.PagerInfo.PageCount;
            records = result.PagerInfo.RecordCount;
            usingTime = result.ExcutedTime;
            base.DataSource = result.ResultObject;
        }

        protected override void ResetQueryCondition()
        {
            // Status holds the enum member's name as a string, not its number.
            PTReturnedPurchaseFormCondition condition2 = new PTReturnedPurchaseFormCondition {
                Vendor = base.G2UserSession.CompanyCode,
                Status = PTReturnedPurchaseFormStatus.Submitted.ToString()
            };
            this.ConditionObject = condition2;
        }

        public override Type CollectionType
        {
            get
            {
                // The getter overwrites the base value on every read, so a value stored through
                // the setter never lasts.
                base.CollectionType = typeof(PersistenceCollection<PTReturnedPurchaseForm>);
                return base.CollectionType;
            }
            set
            {
                base.CollectionType = value;
            }
        }

        protected PTReturnedPurchaseFormCondition ConditionObject
        {
            get
            {
                // This returns null when the base condition is of another type.
                return (base.ConditionObject as PTReturnedPurchaseFormCondition);
            }
            set
            {
                base.ConditionObject = value;
            }
        }

        protected override Type ConditionType
        {
            get
            {
                return PTReturnedPurchaseFormCondition.InstanceType;
            }
        }

        protected override EditorShowMode ItemShowMode
        {
            get
            {
                // The base class gets List mode for showing items.
                return EditorShowMode.List;
            }
        }
    }
}
