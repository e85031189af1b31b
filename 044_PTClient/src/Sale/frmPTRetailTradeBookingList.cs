/*
 * Retail outbound-order query screen built on the TableEdite2 list base: the search panel feeds a
 * PTOutboundOrderCondition, and BuildCustomerConditions turns each filled field into a
 * QLCondition. NecessaryConditions adds a fixed Vendor filter equal to the session company code.
 * OnLoadEx fills the warehouse lookup and status combo before any search. Pressing Enter with text
 * in a filter field reruns the query. New opens the outbound editor from a factory, opening a row
 * uses frmPTRetailTradeBookingEditor, and delete goes through the retail outbound controller
 * before the row leaves the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;


using G2.Factory;
using ALLATRO.Persistence;
using G2.Resource;
using G2.Session;

using PT.Client.CommonData;
using PT.Client.CommonData.Controller;
using PT.Client.Sale.Controller;
using PT.Client.Inventory.Controller;
using PT.Common;
using PT.Entity;
using PT.Entity.Types;

using RALNEZO.Entity;
using DC.FileController;
using ALLATRO.UI;



namespace PT.Client.Sale
{
    /// <summary>
    /// 配件零售单查询界面
    /// </summary>   
    public class frmPTRetailTradeBookingList : ALLATRO.UI.TableEdite2
    {
        private ALLATRO.UI.Controls.Label labelOutboundOrderNo;
        private ALLATRO.UI.Controls.Label labelPickupWarehouse;
        private ALLATRO.UI.Controls.Label labelCustomer;
        private ALLATRO.UI.Controls.TextEdit txtOutboundOrderNo;
        private ALLATRO.UI.Controls.LookUpEdit lkpPickupWarehouse;
        public DevExpress.XtraGrid.GridControl grdOutboundOrder;
        public DevExpress.XtraGrid.Views.Grid.GridView grvOutboundOrder;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderOutboundOrderNo;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderVendor;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderPickupWarehouse;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderCustomer;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderOutboundDate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderBookingDate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderIssueDate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderStatus;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderOriginalOrderNo;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTOutboundOrderRemarks;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOutboundQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOutboundAmount;
        private ALLATRO.UI.Controls.TextEdit txtCustomer;
        private ALLATRO.UI.Controls.ComboBox cboStatus;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.ComboBox cboTicketType;
        protected ALLATRO.UI.Controls.Label lblOutboundType;
        private ALLATRO.UI.Controls.DateEdit dteBookingDateTo;
        private ALLATRO.UI.Controls.DateEdit dteOutboundDateTo;
        private ALLATRO.UI.Controls.DateEdit dteBookingDateFrom;
        private ALLATRO.UI.Controls.DateEdit dteOutboundDateFrom;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.Label label3;

        #region 内部成员
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 属性

        /// <summary>
        /// 获取或设置数据源类型
        /// </summary>
        public override Type CollectionType
        {
            get
            {
                // Returns the fixed collection type whatever was assigned; the setter only
                // forwards the value to the base.
                return typeof(PersistenceCollection<PTOutboundOrder>);
            }
            set
            {
                base.CollectionType = value;
            }
        }

        /// <summary>
        /// 获取查询条件类型
        /// </summary>
        protected override Type ConditionType
        {
            get
            {
                return typeof(PTOutboundOrderCondition);
            }
        }

        /// <summary>
        /// 查询条件实例
        /// </summary>
        public PTOutboundOrderCondition ConditionObject
        {
            set
            {
                base.ConditionObject = value;
            }
            get
            {
                // Casts whatever the base holds, so ConditionType must stay
                // PTOutboundOrderCondition or this cast throws InvalidCastException.
                return (PTOutboundOrderCondition)base.ConditionObject;
            }
        }

        /// <summary>
        /// 获取附属编辑器的显示模式
        /// </summary>
        protected override EditorShowMode ItemShowMode
        {
            get
            {
                return EditorShowMode.TabPage;
            }
        }

        #endregion
        #region 构造过程
        /// <summary>
        ///Constructor 
        ///</summary>	
        public frmPTRetailTradeBookingList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: owned components are released only on explicit disposal,
            // never from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: cboTicketType offers an empty item and defaults to the retail type;
        /// each date editor uses DateTime(0), equal to DateTime.MinValue, as its null date;
        /// quantity and amount columns show footer sums.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelOutboundOrderNo = new ALLATRO.UI.Controls.Label(this.components);
            this.labelPickupWarehouse = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCustomer = new ALLATRO.UI.Controls.Label(this.components);
            this.txtOutboundOrderNo = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpPickupWarehouse = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.grdOutboundOrder = new DevExpress.XtraGrid.GridControl();
            this.grvOutboundOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolPTOutboundOrderOutboundOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTOutboundOrderVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTOutboundOrderPickupWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTOutboundOrderCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOutboundQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOutboundAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTOutboundOrderOutboundDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTOutboundOrderBookingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTOutboundOrderIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTOutboundOrderStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTOutboundOrderOriginalOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPTOutboundOrderRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCustomer = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.cboStatus = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.cboTicketType = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.lblOutboundType = new ALLATRO.UI.Controls.Label(this.components);
            this.dteBookingDateTo = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.dteOutboundDateTo = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.dteBookingDateFrom = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.dteOutboundDateFrom = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Split)).BeginInit();
            this.Split.SuspendLayout();
            this.ListGridPanel.SuspendLayout();
            this.SearchConditionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutboundOrderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPickupWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOutboundOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOutboundOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTicketType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBookingDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOutboundDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBookingDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOutboundDateFrom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Split
            // 
            this.Split.Location = new System.Drawing.Point(0, 24);
            this.Split.Size = new System.Drawing.Size(852, 592);
            this.Split.SplitterPosition = 81;
            // 
            // ListGridPanel
            // 
            this.ListGridPanel.Controls.Add(this.grdOutboundOrder);
            this.ListGridPanel.Size = new System.Drawing.Size(848, 471);
            // 
            // SearchConditionPanel
            // 
            this.SearchConditionPanel.Controls.Add(this.cboTicketType);
            this.SearchConditionPanel.Controls.Add(this.lblOutboundType);
            this.SearchConditionPanel.Controls.Add(this.dteBookingDateTo);
            this.SearchConditionPanel.Controls.Add(this.dteOutboundDateTo);
            this.SearchConditionPanel.Controls.Add(this.dteBookingDateFrom);
            this.SearchConditionPanel.Controls.Add(this.dteOutboundDateFrom);
            this.SearchConditionPanel.Controls.Add(this.label1);
            this.SearchConditionPanel.Controls.Add(this.label3);
            this.SearchConditionPanel.Controls.Add(this.cboStatus);
            this.SearchConditionPanel.Controls.Add(this.label2);
            this.SearchConditionPanel.Controls.Add(this.txtCustomer);
            this.SearchConditionPanel.Controls.Add(this.labelOutboundOrderNo);
            this.SearchConditionPanel.Controls.Add(this.labelPickupWarehouse);
            this.SearchConditionPanel.Controls.Add(this.labelCustomer);
            this.SearchConditionPanel.Controls.Add(this.txtOutboundOrderNo);
            this.SearchConditionPanel.Controls.Add(this.lkpPickupWarehouse);
            this.SearchConditionPanel.Size = new System.Drawing.Size(848, 77);
            this.SearchConditionPanel.TabIndex = 0;
            // 
            // labelOutboundOrderNo
            // 
            this.labelOutboundOrderNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutboundOrderNo.ForeColor = System.Drawing.Color.Blue;
            this.labelOutboundOrderNo.Location = new System.Drawing.Point(8, 6);
            this.labelOutboundOrderNo.Name = "labelOutboundOrderNo";
            this.labelOutboundOrderNo.Size = new System.Drawing.Size(89, 16);
            this.labelOutboundOrderNo.TabIndex = 25;
            this.labelOutboundOrderNo.Text = "零售单号";
            this.labelOutboundOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPickupWarehouse
            // 
            this.labelPickupWarehouse.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPickupWarehouse.ForeColor = System.Drawing.Color.Blue;
            this.labelPickupWarehouse.Location = new System.Drawing.Point(306, 6);
            this.labelPickupWarehouse.Name = "labelPickupWarehouse";
            this.labelPickupWarehouse.Size = new System.Drawing.Size(82, 16);
            this.labelPickupWarehouse.TabIndex = 29;
            this.labelPickupWarehouse.Text = "提货仓库";
            this.labelPickupWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCustomer
            // 
            this.labelCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustomer.ForeColor = System.Drawing.Color.Blue;
            this.labelCustomer.Location = new System.Drawing.Point(17, 53);
            this.labelCustomer.Name = "labelCustomer";
            this.labelCustomer.Size = new System.Drawing.Size(80, 16);
            this.labelCustomer.TabIndex = 31;
            this.labelCustomer.Text = "客户";
            this.labelCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOutboundOrderNo
            // 
            this.txtOutboundOrderNo.AllowNullInput = true;
            this.txtOutboundOrderNo.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtOutboundOrderNo.EnterMoveNextControl = true;
            this.txtOutboundOrderNo.Location = new System.Drawing.Point(105, 4);
            this.txtOutboundOrderNo.MaxLength = 0;
            this.txtOutboundOrderNo.Name = "txtOutboundOrderNo";
            this.txtOutboundOrderNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtOutboundOrderNo.ReadOnly = false;
            this.txtOutboundOrderNo.Size = new System.Drawing.Size(188, 21);
            this.txtOutboundOrderNo.TabIndex = 0;
            this.txtOutboundOrderNo.ValidateGroup = null;
            this.txtOutboundOrderNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // lkpPickupWarehouse
            // 
            this.lkpPickupWarehouse.AllowNullInput = true;
            this.lkpPickupWarehouse.CodeField = null;
            this.lkpPickupWarehouse.EnterMoveNextControl = true;
            this.lkpPickupWarehouse.Location = new System.Drawing.Point(394, 4);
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
            this.lkpPickupWarehouse.Size = new System.Drawing.Size(185, 21);
            this.lkpPickupWarehouse.TabIndex = 1;
            this.lkpPickupWarehouse.ValidateGroup = null;
            this.lkpPickupWarehouse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // grdOutboundOrder
            // 
            this.AuthorizProvider.SetAuthorizable(this.grdOutboundOrder, false);
            this.AuthorizProvider.SetDescription(this.grdOutboundOrder, "");
            this.grdOutboundOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOutboundOrder.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdOutboundOrder.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdOutboundOrder.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdOutboundOrder.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdOutboundOrder.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdOutboundOrder.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdOutboundOrder.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdOutboundOrder.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdOutboundOrder.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdOutboundOrder.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdOutboundOrder.EmbeddedNavigator.Name = "";
            this.grdOutboundOrder.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.AuthorizProvider.SetID(this.grdOutboundOrder, "F19B3649-4A6B-455C-A3B9-CF8986B82B2C");
            this.grdOutboundOrder.Location = new System.Drawing.Point(0, 0);
            this.grdOutboundOrder.MainView = this.grvOutboundOrder;
            this.grdOutboundOrder.Name = "grdOutboundOrder";
            this.AuthorizProvider.SetParent(this.grdOutboundOrder, "");
            this.grdOutboundOrder.Size = new System.Drawing.Size(848, 471);
            this.grdOutboundOrder.TabIndex = 2;
            this.grdOutboundOrder.UseEmbeddedNavigator = true;
            this.grdOutboundOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOutboundOrder});
            // 
            // grvOutboundOrder
            // 
            this.grvOutboundOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolPTOutboundOrderOutboundOrderNo,
            this.gcolPTOutboundOrderVendor,
            this.gcolPTOutboundOrderPickupWarehouse,
            this.gcolPTOutboundOrderCustomer,
            this.gcolOutboundQuantity,
            this.gcolOutboundAmount,
            this.gcolPTOutboundOrderOutboundDate,
            this.gcolPTOutboundOrderBookingDate,
            this.gcolPTOutboundOrderIssueDate,
            this.gcolPTOutboundOrderStatus,
            this.gcolPTOutboundOrderOriginalOrderNo,
            this.gcolPTOutboundOrderRemarks});
            this.grvOutboundOrder.GridControl = this.grdOutboundOrder;
            this.grvOutboundOrder.Name = "grvOutboundOrder";
            this.grvOutboundOrder.OptionsDetail.AllowZoomDetail = false;
            this.grvOutboundOrder.OptionsDetail.EnableMasterViewMode = false;
            this.grvOutboundOrder.OptionsDetail.ShowDetailTabs = false;
            this.grvOutboundOrder.OptionsView.ColumnAutoWidth = false;
            this.grvOutboundOrder.OptionsView.ShowAutoFilterRow = true;
            this.grvOutboundOrder.OptionsView.ShowDetailButtons = false;
            this.grvOutboundOrder.OptionsView.ShowFooter = true;
            this.grvOutboundOrder.OptionsView.ShowGroupPanel = false;
            // 
            // gcolPTOutboundOrderOutboundOrderNo
            // 
            this.gcolPTOutboundOrderOutboundOrderNo.Caption = "配件出库单号";
            this.gcolPTOutboundOrderOutboundOrderNo.FieldName = "OutboundOrderNo";
            this.gcolPTOutboundOrderOutboundOrderNo.Name = "gcolPTOutboundOrderOutboundOrderNo";
            this.gcolPTOutboundOrderOutboundOrderNo.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderOutboundOrderNo.Visible = true;
            this.gcolPTOutboundOrderOutboundOrderNo.VisibleIndex = 0;
            this.gcolPTOutboundOrderOutboundOrderNo.Width = 123;
            // 
            // gcolPTOutboundOrderVendor
            // 
            this.gcolPTOutboundOrderVendor.Caption = "供应商";
            this.gcolPTOutboundOrderVendor.FieldName = "VendorName";
            this.gcolPTOutboundOrderVendor.Name = "gcolPTOutboundOrderVendor";
            this.gcolPTOutboundOrderVendor.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderVendor.Visible = true;
            this.gcolPTOutboundOrderVendor.VisibleIndex = 1;
            this.gcolPTOutboundOrderVendor.Width = 130;
            // 
            // gcolPTOutboundOrderPickupWarehouse
            // 
            this.gcolPTOutboundOrderPickupWarehouse.Caption = "提货仓库";
            this.gcolPTOutboundOrderPickupWarehouse.FieldName = "PickupWarehouseName";
            this.gcolPTOutboundOrderPickupWarehouse.Name = "gcolPTOutboundOrderPickupWarehouse";
            this.gcolPTOutboundOrderPickupWarehouse.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderPickupWarehouse.Visible = true;
            this.gcolPTOutboundOrderPickupWarehouse.VisibleIndex = 2;
            this.gcolPTOutboundOrderPickupWarehouse.Width = 104;
            // 
            // gcolPTOutboundOrderCustomer
            // 
            this.gcolPTOutboundOrderCustomer.Caption = "客户";
            this.gcolPTOutboundOrderCustomer.FieldName = "Customer";
            this.gcolPTOutboundOrderCustomer.Name = "gcolPTOutboundOrderCustomer";
            this.gcolPTOutboundOrderCustomer.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderCustomer.Visible = true;
            this.gcolPTOutboundOrderCustomer.VisibleIndex = 3;
            this.gcolPTOutboundOrderCustomer.Width = 160;
            // 
            // gcolOutboundQuantity
            // 
            this.gcolOutboundQuantity.Caption = "出库总量";
            this.gcolOutboundQuantity.FieldName = "OutboundQuantity";
            this.gcolOutboundQuantity.Name = "gcolOutboundQuantity";
            this.gcolOutboundQuantity.OptionsColumn.ReadOnly = true;
            this.gcolOutboundQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolOutboundQuantity.Visible = true;
            this.gcolOutboundQuantity.VisibleIndex = 4;
            // 
            // gcolOutboundAmount
            // 
            this.gcolOutboundAmount.Caption = "出库总额";
            this.gcolOutboundAmount.FieldName = "OutboundAmount";
            this.gcolOutboundAmount.Name = "gcolOutboundAmount";
            this.gcolOutboundAmount.OptionsColumn.ReadOnly = true;
            this.gcolOutboundAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolOutboundAmount.Visible = true;
            this.gcolOutboundAmount.VisibleIndex = 5;
            // 
            // gcolPTOutboundOrderOutboundDate
            // 
            this.gcolPTOutboundOrderOutboundDate.Caption = "出库时间";
            this.gcolPTOutboundOrderOutboundDate.FieldName = "OutboundDate";
            this.gcolPTOutboundOrderOutboundDate.Name = "gcolPTOutboundOrderOutboundDate";
            this.gcolPTOutboundOrderOutboundDate.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderOutboundDate.Visible = true;
            this.gcolPTOutboundOrderOutboundDate.VisibleIndex = 6;
            // 
            // gcolPTOutboundOrderBookingDate
            // 
            this.gcolPTOutboundOrderBookingDate.Caption = "开票日期";
            this.gcolPTOutboundOrderBookingDate.FieldName = "BookingDate";
            this.gcolPTOutboundOrderBookingDate.Name = "gcolPTOutboundOrderBookingDate";
            this.gcolPTOutboundOrderBookingDate.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderBookingDate.Visible = true;
            this.gcolPTOutboundOrderBookingDate.VisibleIndex = 7;
            // 
            // gcolPTOutboundOrderIssueDate
            // 
            this.gcolPTOutboundOrderIssueDate.Caption = "执行日期";
            this.gcolPTOutboundOrderIssueDate.FieldName = "IssueDate";
            this.gcolPTOutboundOrderIssueDate.Name = "gcolPTOutboundOrderIssueDate";
            this.gcolPTOutboundOrderIssueDate.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderIssueDate.Visible = true;
            this.gcolPTOutboundOrderIssueDate.VisibleIndex = 8;
            // 
            // gcolPTOutboundOrderStatus
            // 
            this.gcolPTOutboundOrderStatus.Caption = "出库单状态";
            this.gcolPTOutboundOrderStatus.FieldName = "Status";
            this.gcolPTOutboundOrderStatus.Name = "gcolPTOutboundOrderStatus";
            this.gcolPTOutboundOrderStatus.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderStatus.Visible = true;
            this.gcolPTOutboundOrderStatus.VisibleIndex = 9;
            this.gcolPTOutboundOrderStatus.Width = 96;
            // 
            // gcolPTOutboundOrderOriginalOrderNo
            // 
            this.gcolPTOutboundOrderOriginalOrderNo.Caption = "原始单据号";
            this.gcolPTOutboundOrderOriginalOrderNo.FieldName = "OriginalOrderNo";
            this.gcolPTOutboundOrderOriginalOrderNo.Name = "gcolPTOutboundOrderOriginalOrderNo";
            this.gcolPTOutboundOrderOriginalOrderNo.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderOriginalOrderNo.Visible = true;
            this.gcolPTOutboundOrderOriginalOrderNo.VisibleIndex = 10;
            this.gcolPTOutboundOrderOriginalOrderNo.Width = 104;
            // 
            // gcolPTOutboundOrderRemarks
            // 
            this.gcolPTOutboundOrderRemarks.Caption = "备注";
            this.gcolPTOutboundOrderRemarks.FieldName = "Remarks";
            this.gcolPTOutboundOrderRemarks.Name = "gcolPTOutboundOrderRemarks";
            this.gcolPTOutboundOrderRemarks.OptionsColumn.ReadOnly = true;
            this.gcolPTOutboundOrderRemarks.Visible = true;
            this.gcolPTOutboundOrderRemarks.VisibleIndex = 11;
            // 
            // txtCustomer
            // 
            this.txtCustomer.AllowNullInput = true;
            this.txtCustomer.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtCustomer.EnterMoveNextControl = true;
            this.txtCustomer.Location = new System.Drawing.Point(104, 51);
            this.txtCustomer.MaxLength = 0;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCustomer.ReadOnly = false;
            this.txtCustomer.Size = new System.Drawing.Size(189, 21);
            this.txtCustomer.TabIndex = 8;
            this.txtCustomer.ValidateGroup = null;
            this.txtCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // cboStatus
            // 
            this.cboStatus.AllowNullInput = true;
            this.cboStatus.EnterMoveNextControl = true;
            this.cboStatus.Location = new System.Drawing.Point(673, 4);
            this.cboStatus.MaxLength = 0;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStatus.ReadOnly = false;
            this.cboStatus.Size = new System.Drawing.Size(160, 21);
            this.cboStatus.TabIndex = 2;
            this.cboStatus.ValidateGroup = null;
            this.cboStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(599, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 16);
            this.label2.TabIndex = 62;
            this.label2.Text = "状态";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTicketType
            // 
            this.cboTicketType.AllowNullInput = true;
            this.cboTicketType.EditValue = "零售出库单";
            this.cboTicketType.EnterMoveNextControl = true;
            this.cboTicketType.Location = new System.Drawing.Point(673, 28);
            this.cboTicketType.MaxLength = 0;
            this.cboTicketType.Name = "cboTicketType";
            this.cboTicketType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboTicketType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTicketType.Properties.Items.AddRange(new object[] {
            "",
            "零售出库单",
            "三包新件出库"});
            this.cboTicketType.ReadOnly = false;
            this.cboTicketType.Size = new System.Drawing.Size(160, 21);
            this.cboTicketType.TabIndex = 7;
            this.cboTicketType.ValidateGroup = null;
            this.cboTicketType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // lblOutboundType
            // 
            this.lblOutboundType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutboundType.ForeColor = System.Drawing.Color.Blue;
            this.lblOutboundType.Location = new System.Drawing.Point(613, 31);
            this.lblOutboundType.Name = "lblOutboundType";
            this.lblOutboundType.Size = new System.Drawing.Size(55, 14);
            this.lblOutboundType.TabIndex = 108;
            this.lblOutboundType.Text = "单据类型";
            this.lblOutboundType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dteBookingDateTo
            // 
            this.dteBookingDateTo.AllowNullInput = true;
            this.dteBookingDateTo.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteBookingDateTo.EditValue = null;
            this.dteBookingDateTo.EnterMoveNextControl = true;
            this.dteBookingDateTo.Location = new System.Drawing.Point(200, 28);
            this.dteBookingDateTo.MaxLength = 0;
            this.dteBookingDateTo.Name = "dteBookingDateTo";
            this.dteBookingDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteBookingDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBookingDateTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteBookingDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteBookingDateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteBookingDateTo.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteBookingDateTo.Properties.NullText = "____-__-__";
            this.dteBookingDateTo.ReadOnly = false;
            this.dteBookingDateTo.Size = new System.Drawing.Size(93, 21);
            this.dteBookingDateTo.TabIndex = 4;
            this.dteBookingDateTo.ValidateGroup = null;
            // 
            // dteOutboundDateTo
            // 
            this.dteOutboundDateTo.AllowNullInput = true;
            this.dteOutboundDateTo.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteOutboundDateTo.EditValue = null;
            this.dteOutboundDateTo.EnterMoveNextControl = true;
            this.dteOutboundDateTo.Location = new System.Drawing.Point(486, 28);
            this.dteOutboundDateTo.MaxLength = 0;
            this.dteOutboundDateTo.Name = "dteOutboundDateTo";
            this.dteOutboundDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteOutboundDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteOutboundDateTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteOutboundDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteOutboundDateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteOutboundDateTo.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteOutboundDateTo.Properties.NullText = "____-__-__";
            this.dteOutboundDateTo.ReadOnly = false;
            this.dteOutboundDateTo.Size = new System.Drawing.Size(95, 21);
            this.dteOutboundDateTo.TabIndex = 6;
            this.dteOutboundDateTo.ValidateGroup = null;
            // 
            // dteBookingDateFrom
            // 
            this.dteBookingDateFrom.AllowNullInput = true;
            this.dteBookingDateFrom.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteBookingDateFrom.EditValue = null;
            this.dteBookingDateFrom.EnterMoveNextControl = true;
            this.dteBookingDateFrom.Location = new System.Drawing.Point(105, 28);
            this.dteBookingDateFrom.MaxLength = 0;
            this.dteBookingDateFrom.Name = "dteBookingDateFrom";
            this.dteBookingDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteBookingDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBookingDateFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteBookingDateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteBookingDateFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteBookingDateFrom.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteBookingDateFrom.Properties.NullText = "____-__-__";
            this.dteBookingDateFrom.ReadOnly = false;
            this.dteBookingDateFrom.Size = new System.Drawing.Size(92, 21);
            this.dteBookingDateFrom.TabIndex = 3;
            this.dteBookingDateFrom.ValidateGroup = null;
            // 
            // dteOutboundDateFrom
            // 
            this.dteOutboundDateFrom.AllowNullInput = true;
            this.dteOutboundDateFrom.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteOutboundDateFrom.EditValue = null;
            this.dteOutboundDateFrom.EnterMoveNextControl = true;
            this.dteOutboundDateFrom.Location = new System.Drawing.Point(394, 28);
            this.dteOutboundDateFrom.MaxLength = 0;
            this.dteOutboundDateFrom.Name = "dteOutboundDateFrom";
            this.dteOutboundDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteOutboundDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteOutboundDateFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteOutboundDateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteOutboundDateFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteOutboundDateFrom.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteOutboundDateFrom.Properties.NullText = "____-__-__";
            this.dteOutboundDateFrom.ReadOnly = false;
            this.dteOutboundDateFrom.Size = new System.Drawing.Size(89, 21);
            this.dteOutboundDateFrom.TabIndex = 5;
            this.dteOutboundDateFrom.ValidateGroup = null;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 14);
            this.label1.TabIndex = 102;
            this.label1.Text = "开票日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(309, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 14);
            this.label3.TabIndex = 103;
            this.label3.Text = "出库日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmPTRetailTradeBookingList
            // 
            this.AcceptButton = null;
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizeEnable4Delete = true;
            this.AuthorizeEnable4New = true;
            this.AuthorizeID4Delete = "D27756F4-2693-4D1A-90B3-523BD6E25153";
            this.AuthorizeID4New = "C03A09E3-7605-48BD-81BF-55E0DC9658AF";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaritemCopyVisibility = false;
            this.BaritemSaveVisibility = false;
            this.ClientSize = new System.Drawing.Size(852, 616);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grdOutboundOrder;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvOutboundOrder;
            this.Name = "frmPTRetailTradeBookingList";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "零售单查询";
            ((System.ComponentModel.ISupportInitialize)(this.Split)).EndInit();
            this.Split.ResumeLayout(false);
            this.ListGridPanel.ResumeLayout(false);
            this.SearchConditionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutboundOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPickupWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOutboundOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOutboundOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTicketType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBookingDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOutboundDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBookingDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOutboundDateFrom.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region 初始化
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // The base call runs first, then editing is enabled so rows can be opened in the
            // editor.
            base.AllowEdit = true;

            // Limits the pickup warehouse list to the logged-in user's company.
            CommonUtils.BindWarehouse4Sub(this.lkpPickupWarehouse, this.G2UserSession.CompanyCode);

            // The empty item comes first so the user can clear the status filter; an empty Status
            // adds no condition.
            this.cboStatus.Properties.Items.Add("");

            this.cboStatus.Properties.Items.AddRange(Enum.GetValues(typeof(PTOutboundOrderStatus)));
        }

        #endregion

        #region 组装定制查询条件

        /// <summary>
        /// 获取扩展的查询条件集合
        /// </summary>
        /// <returns>扩展的查询条件集合</returns>
        protected override List<QLConditionGroup> BuildCustomerConditions()
        {
            // Each filled field adds one condition to a single list, which is returned as one
            // group at the end.
            List<QLCondition> arr = new List<QLCondition>();

            // Order number and customer use Like for partial matches; vendor, warehouse and status
            // must match exactly.
            if (!string.IsNullOrEmpty(ConditionObject.OutboundOrderNo))
                arr.Add(new QLCondition(SelectionTypes.Like, "OutboundOrderNo", ConditionObject.OutboundOrderNo));

            if (!string.IsNullOrEmpty(ConditionObject.Vendor))
                arr.Add(new QLCondition(SelectionTypes.Equal, "Vendor", ConditionObject.Vendor));

            if (!string.IsNullOrEmpty(ConditionObject.PickupWarehouse))
                arr.Add(new QLCondition(SelectionTypes.Equal, "PickupWarehouse", ConditionObject.PickupWarehouse));

            if (!string.IsNullOrEmpty(ConditionObject.Customer))
                arr.Add(new QLCondition(SelectionTypes.Like, "Customer", ConditionObject.Customer));

            if (!string.IsNullOrEmpty(ConditionObject.Status))
                arr.Add(new QLCondition(SelectionTypes.Equal, "Status", ConditionObject.Status));


            // MinValue means the date field was left empty, so no bound is added for it.
            if (ConditionObject.OutboundDateFrom != DateTime.MinValue)
                arr.Add(new QLCondition(SelectionTypes.GreaterEqual, "OutboundDate", ConditionObject.OutboundDateFrom.Date));
            // The upper bound moves to midnight of the next day so the whole chosen day is
            // included. For example, a To date of the 5th at 14:00 becomes the 6th at 00:00, and
            // an order at exactly that midnight also matches.
            if (ConditionObject.OutboundDateTo != DateTime.MinValue)
                arr.Add(new QLCondition(SelectionTypes.LassEqual, "OutboundDate", ConditionObject.OutboundDateTo.AddDays(1).Date));
            if (ConditionObject.BookingDateFrom != DateTime.MinValue)
                arr.Add(new QLCondition(SelectionTypes.GreaterEqual, "BookingDate", ConditionObject.BookingDateFrom.Date));
            if (ConditionObject.BookingDateTo != DateTime.MinValue)
                arr.Add(new QLCondition(SelectionTypes.LassEqual, "BookingDate", ConditionObject.BookingDateTo.AddDays(1).Date));


            // With no ticket type chosen, the query still limits results to the two ticket types
            // offered by the combo instead of returning all outbound orders.
            if (string.IsNullOrEmpty(ConditionObject.TicketType))
            {
                arr.Add(new QLCondition(SelectionTypes.In, "TicketType",
                    new string[] { PTOutboundOrderTicketType.零售出库单.ToString(), PTOutboundOrderTicketType.三包新件出库.ToString() }));
            }
            else
            {
                arr.Add(new QLCondition(SelectionTypes.Equal, "TicketType", ConditionObject.TicketType));
            }


            return new List<QLConditionGroup>() { new QLConditionGroup(arr.ToArray()) };
        }

        /// <summary>
        /// 取得强制查询条件
        /// </summary>
        public override QLCondition[] NecessaryConditions
        {
            get
            {
                // Rebuilt on every read, this forces the Vendor to equal the current session's
                // company code.
                return new List<QLCondition>(){
                    new QLCondition(SelectionTypes.Equal,"Vendor",G2UserSession.GetUserSession().CompanyCode)
                }.ToArray();
            }
        }

        #endregion

        #region 数据事件处理

        protected override void OnNew(object sender, EventArgs e)
        {
            // A null entity opens a blank editor, which is always of the retail ticket type.
            // Sharing the MDI parent makes it a sibling window of this list.
            Form f = OutboundFormFactory.CreateEditor(null, true, PTOutboundOrderTicketType.零售出库单);
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        protected override Form CreateEditorInstance(PersistenceEntity item, bool enable)
        {
            // The 'as' cast passes null to the editor when the item is not a PTOutboundOrder.
            return new frmPTRetailTradeBookingEditor(item as PTOutboundOrder, enable);
        }

        protected override void DeleteEntity(PersistenceEntity entity)
        {
            PTOutboundOrder record = entity as PTOutboundOrder;

            // The controller is created for the retail ticket type whatever the record's own
            // TicketType is.
            OutboundOrderController controller = OutboundOrderFactory.Create(PTOutboundOrderTicketType.零售出库单);

            // The server-side delete runs first; if it throws, the row is not removed from the
            // local data source.
            controller.DeleteOutboundOrder(record.OutboundOrderNo);
            this.DataSource.Remove(entity, false);

        }


        #endregion

        #region 回车查询

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    Control txt = sender as Control;
                    if (null != txt)
                    {
                        // Whitespace-only text counts as empty: the search is skipped and
                        // e.Handled stays false, so the key's default handling continues.
                        string str = txt.Text.Trim();
                        if (str.Length > 0)
                        {
                            e.Handled = true;
                            // Marking the key handled before refreshing keeps the Enter press from
                            // being processed again by the editor.
                            RefreshDatasource();
                        }

                    }

                    break;
            }
        }
        #endregion





    }
}
