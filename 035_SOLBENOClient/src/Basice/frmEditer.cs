/*
 * Shows one SOLBENOOrder in an editing form: the header panel is bound to the order, and separate
 * grids show its items, pickup and entry rows, charge lists, attachments and packets. The
 * constructors only store the order. OnLoadEx reloads a persistent order by its number, builds the
 * partner settings and then assigns the Order property. That setter binds every grid and runs
 * RefreshOption, which shows or hides columns, tabs and buttons. RefreshOption decides from the
 * business type, the CriticalStatus of the current and next workflow steps, and whether the
 * function IDs appear in DataSecurity.FunctionList. Most of these rules are virtual, so derived
 * forms can replace them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using SOLBENO.Common;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;
using G2.Session;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.Data;
using SOLBENO.Controll;

using Label = ALLATRO.UI.Controls.Label;
using TextEdit = ALLATRO.UI.Controls.TextEdit;
using DateEdit = ALLATRO.UI.Controls.DateEdit;
using MemoEdit = ALLATRO.UI.Controls.MemoEdit;
using CheckEdit = ALLATRO.UI.Controls.CheckEdit;
using Button = ALLATRO.UI.Controls.Button;
using LinkLabel = ALLATRO.UI.Controls.LinkLabel;
using Panel = System.Windows.Forms.Panel;


namespace SOLBENO.Client.Basice
{
    public partial class frmEditer : FormEx
    {
        /// <summary>
        /// Control and column fields used by the methods below; every constructor calls
        /// InitializeComponent before anything else reads them.
        /// </summary>
        private XtraTabPage xtabEntryList;
        private GridColumn gcoPickup_EntryId;
        private Label labelOrderNumber;
        private TextEdit txtOrderNumber;
        private DateEdit dteOrderDate;
        private Label labelSellEndDate;
        private GridControl gridEntryList;
        private GridView viewEntryList;
        private GridColumn gcolEntry_Loc;
        private GridColumn gcolEntry_ProductId;
        private GridColumn gcolEntry_ProductName;
        private GridColumn gcolEntry_PlanQty;
        private GridColumn gcolEntry_ActionQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private Label label1;
        private TextEdit txtStatus;
        private Label label2;
        private Label label3;
        private TextEdit txtCustomerName;
        private TextEdit txtCustomer;
        private TextEdit txtVenderName;
        private TextEdit txtVender;
        private MemoEdit txtWorkflow;
        private MemoEdit txtNextflow;
        private XtraTabPage xtabProductList;
        private GridControl gridProduct;
        private AdvBandedGridView viewProduct;
        private GridBand gridBand1;
        private BandedGridColumn gcolProductId;
        private BandedGridColumn gcolCategory;
        private BandedGridColumn gcolFeature;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private BandedGridColumn gcolProductName;
        private BandedGridColumn gcolModels;
        private GridBand gridBand3;
        private BandedGridColumn gcolPhoto;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GridBand gridBand4;
        private BandedGridColumn gcolPrice;
        private GridBand gridBand2;
        private BandedGridColumn gcolOrderQty;
        private BandedGridColumn gcolOrderAmount;
        private BandedGridColumn gcolBillQty;
        private BandedGridColumn gcolBillAmount;
        private BandedGridColumn gcolShipQty;
        private BandedGridColumn gcolShipAmount;
        private XtraTabPage xtabPickupList;
        private GridControl gridPickupList;
        private GridView viewPickupList;
        private GridColumn gcoPickup_Loc;
        private GridColumn gcoPickup_ProductId;
        private GridColumn gcoPickup_ProductName;
        private GridColumn gcoPickup_PlanQty;
        private GridColumn gcoPickup_ActionQty;
        protected Button cmdNextStep;
        protected Button cmdCancel;
        protected Button cmdSave;
        protected Button cmdClose;
        protected Panel panelCommand;
        private BandedGridColumn goclIsSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rchkIsSelected;
        protected Panel panelHeader;
        protected XtraTabControl tabDetails;
        private MemoEdit txtRemark;
        protected Panel panel1;
        private CheckEdit chkSelectedAll;
        protected Button cmdDeleteItem;
        protected Button cmdAddItem;
        protected Panel panel2;
        protected Button cmdPrintPickupList;
        protected Panel panel3;
        protected Button cmdPrintEntryList;
        private GridColumn gcolPickup_Remarks;
        private GridColumn gcolEntry_Remarks;
        private GridColumn gcolPartNo_Pickup;
        private GridColumn gcolPartNo_Entry;
        private BandedGridColumn gcolPartNo;
        protected Button cmdRefresh;
        protected Button cmdDeleteOrder;
        private TextEdit txtDeliveryWarehouseName;
        private TextEdit txtPickupWarehouseName;
        protected Button cmdSendQty;
        protected Button cmdReceiptQty;
        private TextEdit txtDocumentType;
        private BandedGridColumn gcolLoc;
        protected XtraTabControl tabWorkflow;
        protected XtraTabPage xtabCurrentWork;
        protected XtraTabPage xtabNextWork;
        protected XtraTabPage xtabRamarks;
        private XtraTabPage xtabReceivablesList;
        private XtraTabPage xtabReceivedList;
        private XtraTabPage xtabPayablesList;
        private XtraTabPage xtabPaymentList;
        private XtraTabPage xtabAttachment;
        private GridControl gridReceivables;
        private GridView viewReceivables;
        private GridColumn gcolRPChargeChargeCode;
        private GridColumn gcolRPChargeProdNo;
        private GridColumn gcolRPChargeProdModels;
        private GridColumn gcolRPChargeProdName;
        private GridColumn gcolRPChargeQTY;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtQty;
        private GridColumn gcolRPChargeRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtCurrcey;
        private GridColumn gcolRPChargeRateBase;
        private GridColumn gcolRPChargeAmount;
        private GridColumn gcolRPChargeChargeDate;
        private GridColumn gcolBizRemark;
        private GridColumn gcolRPChargeRemark;
        private GridColumn gcolRPChargeCreateUser;
        private GridColumn gcolRPChargeCreateDatetime;
        private GridColumn gcolRPChargeLastUpdateUser;
        private GridColumn gcolRPChargeLastUpdateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rlkpBookingNo;
        private GridControl gridPayables;
        private GridView viewPayables;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private GridControl gridReceived;
        private GridView viewReceived;
        private GridColumn gcolTransCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkpGridTransCode;
        private GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridControl gridPayment;
        private GridView viewPayment;
        private GridColumn gridColumn24;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private GridColumn gridColumn25;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private XtraTabPage xtabPacketList;
        private GridControl gridPacketList;
        private GridView viewPacketList;
        private GridColumn gridColumn35;
        private GridColumn gridColumn33;
        private GridColumn gridColumn40;
        private GridColumn gridColumn34;

        private Panel panel4;
        private GridControl gridAttachment;
        private GridView viewAttachment;
        private Panel panel5;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnDownload;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        protected Button cmdDeleteAttachment;
        protected Button cmdUploadAttachment;
        protected Button cmdDownloadAllAttachment;
        private CheckEdit chkSelectAllAttachment;
        private GridColumn gridColumn44;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private CheckEdit chkSelectedAllPacket;
        protected Button cmdDeletePacket;
        protected Button cmdExcelImportPacket;
        private FolderBrowserDialog folderBrowserDialog1;
        private SaveFileDialog saveFileDialog1;
        private LinkLabel lnkShipment;

        public frmEditer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order goes into the backing field, not through the Order setter, so no binding or
        /// visibility work happens until OnLoadEx runs.
        /// </summary>
        public frmEditer(SOLBENOOrder o)
        {
            InitializeComponent();
            _Order = o;
        }

        /// <summary>
        /// When enable is false the whole form is disabled, so every child control is read-only
        /// regardless of what RefreshOption later shows.
        /// </summary>
        public frmEditer(SOLBENOOrder o, bool enable)
        {
            InitializeComponent();
            this.Enabled = enable;
            _Order = o;
        }

        /// <summary>
        /// _editStatus becomes ControlNextStatus, which ControlNextWithStatus later tests to decide
        /// whether the next-step button may appear.
        /// </summary>
        public frmEditer(SOLBENOOrder o, string _editStatus, bool enable)
        {
            InitializeComponent();
            this.Enabled = enable;
            this.ControlNextStatus = _editStatus;
            _Order = o;
        }

        #region 显示菜单相关信息

        // 标识
        protected virtual string FrameID
        {
            // A new GUID is generated on every read, so two reads of FrameID never return the same
            // value.
            get { return System.Guid.NewGuid().ToString(); }
        }

        // 出入库类型
        private BoundTypes BoundType
        {
            get
            {
                // With no order loaded, the form treats itself as inbound.
                if (Order != null) return Order.BoundX;
                return BoundTypes.InBound;
            }
        }

        // 单据类型
        private DocumentTypes DocumentType
        {
            get
            {
                // Falls back to Goods when no order is loaded.
                if (Order != null) return Order.DocumentTypeX;
                return DocumentTypes.Goods;
            }
        }

        // 业务类型
        private BizTypes BizType
        {
            get
            {
                // Falls back to Other when no order is loaded; PartnerInfo uses this value when it
                // has to rebuild its settings.
                if (Order != null) return Order.BizTypeX;
                return BizTypes.Other;
            }
        }

        /// <summary>
        /// Backing field for Order; the constructors and OnLoadEx write it directly to avoid the
        /// setter's binding side effects.
        /// </summary>
        private SOLBENOOrder _Order;
        public SOLBENOOrder Order
        {
            get { return _Order; }
            set
            {
                // The order of these steps matters: the field is set first because RefreshOption
                // reads Order through EnableEdit and EnableNext, and binding runs before the
                // visibility pass.
                _Order = value;
                BingingOrder(value);
                RefreshOption(value);
            }
        }
        
        private SOLBENOOrderDetail CurrentProduct
        {
            get
            {
                // Negative row handles mean that no data row has focus (for example an empty
                // grid), so null is returned instead of calling GetRow.
                if (viewProduct.FocusedRowHandle > -1)
                {
                    return (SOLBENOOrderDetail)viewProduct.GetRow(viewProduct.FocusedRowHandle);
                }
                else return null;
            }
        }

        protected virtual bool EnableEdit
        {
            get ///编辑状态处理
            {
                // Editing is allowed only while the current step's CriticalStatus is contained in
                // the text "新增,提交". This is a substring test, so either of the two statuses passes
                // it.
                if (Order == null) return false;
                else if (Order.CurrentStep == null) return false;
                else if ("新增,提交".Contains(Order.CurrentStep.CriticalStatus)) return true;
                else return false;
            }
        }

        protected virtual bool EnableNext
        {
            get
            {
                // Moving to the next step needs a next step with a non-empty FunctionID, and that
                // ID must be in the signed-in user's function list.
                if (Order == null || Order.NextStep == null || string.IsNullOrEmpty(Order.NextStep.FunctionID)) return false;
                else return DataSecurity.FunctionList.Contains(Order.NextStep.FunctionID);
            }
        }
        /// <summary>
        /// Holds the status text passed to the four-argument constructor; it is null when the other
        /// constructors are used.
        /// </summary>
        public string ControlNextStatus
        {
            get { return _ControlStatus; }
            set { _ControlStatus = value; }
        }
        private string _ControlStatus;

        protected virtual bool ShowOrderInfo(SOLBENOOrder order)
        {
            // Order quantity and amount columns appear only when the order's BizType string equals
            // the name of BizTypes.Order.
            return order != null && order.BizType == BizTypes.Order.ToString();

        }

        protected virtual bool ShowBillInfo(SOLBENOOrder order)
        {
            // Bill columns are shown for every business type except ShippingNotice, and are hidden
            // when there is no order.
            return order != null && order.BizType != BizTypes.ShippingNotice.ToString();
        }

        protected virtual bool ShowShipInfo(SOLBENOOrder order)
        {
            // Shipping columns are always shown unless a derived form overrides this.
            return true;
        }

        protected virtual bool ShowLoction(SOLBENOOrder order)
        {
            // The location column applies only to stock-in and stock-out orders.
            return order != null && (order.BizType == BizTypes.InStock.ToString() || order.BizType == BizTypes.OutStock.ToString());
        }

        /// <summary>
        /// Used by RefreshOption as a master switch for the workflow buttons; a derived form
        /// returning false hides next-step, delete and cancel.
        /// </summary>
        protected virtual bool BizControl { get { return true; } }

        protected virtual bool ControlNextWithStatus()
        {
            // Without an order the next-step button stays hidden.
            if (Order == null) return false;
            // No status restriction was given, so any order status passes.
            if (string.IsNullOrEmpty(this.ControlNextStatus)) return true;
            // Passes when the order's Status occurs as a substring of ControlNextStatus; for
            // example, a restriction of "A,B" lets status "B" through.
            return this.ControlNextStatus.Contains(Order.Status);
        }

        #endregion
        
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // A form opened with the parameterless constructor starts on a fresh unsaved order.
            if (_Order == null) _Order = new SOLBENOOrder();
            if (_Order != null && _Order.IsPersistent)
            {
                // A saved order is reloaded by its number, so the form shows the stored data
                // rather than the instance the caller passed in.
                _Order = SOLBENOOrder.LoadOrder(_Order.OrderNumber);
            }
            // These two tabs start hidden; RefreshOption shows them again only when Show4Pickup or
            // Show4Entry allows it.
            xtabEntryList.PageVisible = false;
            xtabPickupList.PageVisible = false;
            // Partner settings must exist before the Order assignment below, because the Show4
            // charge checks that RefreshOption calls read PartnerInfo.
            _PartnerInfo = Participants.MakeParticipants(_Order.BizTypeX);
            // Assigning through the property triggers BingingOrder and RefreshOption for the
            // loaded order.
            Order = _Order;
        }

        #region 权限设置
        //明细权限设置
        protected virtual string F4Pickup { get { return null; } }

        /// <summary>
        /// Both detail permission IDs are null here, so the pickup and entry tabs need no function
        /// right unless a derived form supplies one.
        /// </summary>
        protected virtual string F4Entry { get { return null; } }

        //费用权限设置
        
        protected string F4Receivables { get { return "D48B6679-72DB-408F-BF99-14B4709A3345"; } }

        /// <summary>
        /// The four charge permission IDs are fixed and not virtual, unlike the attachment and
        /// packet IDs below. Each Show4 check passes only when its ID is in
        /// DataSecurity.FunctionList.
        /// </summary>
        protected string F4Received { get { return "47F7D091-4C95-4028-B9C2-617415CBC5E6"; } }

        protected string F4Payables { get { return "1F56FA35-C45B-4AB5-B354-1EDF81E7F529"; } }

        protected string F4Payment { get { return "C60F0578-260E-4A48-BA60-21D6F2927469"; } }

        /// <summary>
        /// Attachment and packet IDs are virtual, so derived forms may use different rights or
        /// return null or empty to drop the check.
        /// </summary>
        protected virtual string F4Attachment { get { return "276B5925-835E-4BE0-AF09-27AC88F86984"; } }

        protected virtual string F4Packet { get { return "9C8990D9-814F-4EB2-9444-9685CAE6F044"; } }



        /// <summary>
        /// Starts as a default instance and is replaced in OnLoadEx with settings made for the
        /// order's business type.
        /// </summary>
        private Participants _PartnerInfo = new Participants();
        /// <summary>
        ///  合作伙伴信息
        /// </summary>
        public Participants PartnerInfo
        {
            get
            {
                // If the field is null it is rebuilt from BizType, which falls back to Other when
                // no order is loaded.
                if (_PartnerInfo == null) _PartnerInfo = Participants.MakeParticipants(BizType);
                return _PartnerInfo;
            }
        }

        protected virtual bool Show4Pickup(SOLBENOOrder order)
        {
            // The pickup tab needs at least one pickup row. It also needs either no configured
            // right or a right the user holds.
            return order != null && order.PickupList.Count > 0 && (string.IsNullOrEmpty(F4Pickup) || DataSecurity.FunctionList.Contains(F4Pickup));
        }

        protected virtual bool Show4Entry(SOLBENOOrder order)
        {
            // Same rule as the pickup tab, applied to the entry rows and F4Entry.
            return order != null && order.EntryList.Count > 0 && (string.IsNullOrEmpty(F4Entry) || DataSecurity.FunctionList.Contains(F4Entry));
        }

        protected virtual bool Show4Receivables(SOLBENOOrder order)
        {
            xtabPayablesList.Text = string.Format("应{0}", PartnerInfo.CollectionName);
            // Receivables appear only when rows exist, the right is held, and the partner settings
            // allow collection.
            return order != null && order.ReceivablesList.Count > 0 && (string.IsNullOrEmpty(F4Receivables) || DataSecurity.FunctionList.Contains(F4Receivables)) && PartnerInfo.ShowCollection;
        }

        protected virtual bool Show4Received(SOLBENOOrder order)
        {
            // The caption is built from the collection name, so the tab title follows the partner
            // settings for this business type.
            xtabReceivedList.Text = string.Format("应{0}", PartnerInfo.CollectionName);
            return order != null && order.ReceivedList.Count > 0 && (string.IsNullOrEmpty(F4Received) || DataSecurity.FunctionList.Contains(F4Received)) && PartnerInfo.ShowCollection;
        }
            
        protected virtual bool Show4Payables(SOLBENOOrder order)
        {
            // Payables are shown under the same rules, except that the payment flag and payment
            // name decide it.
            xtabPayablesList.Text = string.Format("应{0}", PartnerInfo.PaymentName);
            return order != null && order.PayablesList.Count > 0 && (string.IsNullOrEmpty(F4Payables) || DataSecurity.FunctionList.Contains(F4Payables)) && PartnerInfo.ShowPayment;
        }
        
        protected virtual bool Show4Payment(SOLBENOOrder order)
        {
            // Both payment tabs take their caption from PaymentName.
            xtabPaymentList.Text = string.Format("应{0}", PartnerInfo.PaymentName);
            return order != null && order.PaymentList.Count > 0 && (string.IsNullOrEmpty(F4Payment) || DataSecurity.FunctionList.Contains(F4Payment)) && PartnerInfo.ShowPayment;
        }

        protected virtual bool Show4Attachment(SOLBENOOrder order)
        {
            // Attachments need only an order and the attachment right; unlike the other tabs, an
            // empty list still shows the tab.
            return order != null && (string.IsNullOrEmpty(F4Attachment) || DataSecurity.FunctionList.Contains(F4Attachment));
        }
        protected virtual bool Show4Packet(SOLBENOOrder order)
        {
            // Packets are shown only when the next workflow step's CriticalStatus is exactly "出库",
            // in addition to the packet right.
            return order != null && (string.IsNullOrEmpty(F4Packet) || DataSecurity.FunctionList.Contains(F4Packet)) && order.NextStep != null && order.NextStep.CriticalStatus == "出库";
        }
		
		#endregion
		
		protected virtual void RefreshOption(SOLBENOOrder order)
        {
            // Chained assignments give both columns of each pair the same visibility.
            gcolOrderQty.Visible =
            gcolOrderAmount.Visible = ShowOrderInfo(order); //订单相关的信息
            gcolBillQty.Visible =
            gcolBillAmount.Visible = ShowBillInfo(order); //出运相关的信息
            gcolShipQty.Visible =
            gcolShipAmount.Visible = ShowShipInfo(order); //物流相关的信息
            gcolLoc.Visible = ShowLoction(order);
            // Adding and deleting detail rows follows the same rule as editing the header.
            cmdDeleteItem.Visible =
            cmdAddItem.Visible = EnableEdit; //在明细中添加和删除权限

            // Each tab's visibility comes from its Show4 method, which also updates the charge tab
            // captions as a side effect.
            xtabPickupList.PageVisible = Show4Pickup(order); //出库明细
            xtabEntryList.PageVisible = Show4Entry(order); //入库明细
            xtabReceivablesList.PageVisible = Show4Receivables(order); //应收费用
            xtabReceivedList.PageVisible = Show4Received(order); //实收费用
            xtabPayablesList.PageVisible = Show4Payables(order); //应付费用
            xtabPaymentList.PageVisible = Show4Payment(order); //实付费用
            xtabAttachment.PageVisible = Show4Attachment(order); //附件
            xtabPacketList.PageVisible = Show4Packet(order); //出库单

            // Hidden first, so that it stays hidden in every case where the block below does not
            // turn it on.
            cmdNextStep.Visible = false;
            if (order != null && order.CurrentStep != null && order.CurrentStep.CriticalStatus != "完成" && BizControl)
            {
                // Inside this block CriticalStatus is already not "完成", so these buttons are set
                // visible. When the block is skipped they keep whatever visibility they had
                // before.
                cmdSendQty.Visible =
                cmdReceiptQty.Visible = order.CurrentStep.CriticalStatus != "完成";
                if (order.NextStep != null)
                {
                    // The button caption is the next step's Process text.
                    cmdNextStep.Text = order.NextStep.Process;
                    cmdNextStep.Visible = EnableNext && BizControl && ControlNextWithStatus();
                }
            }
            // The EnableEdit test repeats the status check and also covers a derived form that
            // overrides EnableEdit.
            cmdSave.Visible = order != null && order.CurrentStep != null && "新增,提交".Contains(order.CurrentStep.CriticalStatus) && EnableEdit;
            // A substring test against "新增": only a step whose status matches it can delete the
            // order, and only when BizControl is true.
            cmdDeleteOrder.Visible = order != null && order.CurrentStep != null && "新增".Contains(order.CurrentStep.CriticalStatus) && BizControl;
            // Cancel is offered for any step with a non-empty status other than "完成".
            cmdCancel.Visible = order != null && order.CurrentStep != null && !string.IsNullOrEmpty(order.CurrentStep.CriticalStatus) && order.CurrentStep.CriticalStatus != "完成" && BizControl;
        }

        protected virtual void BingingOrder(SOLBENOOrder order)
        {
            // The header controls are bound to the order through the form's Binding helper, with
            // false passed as its last argument.
            this.Binding(panelHeader.Controls, typeof(SOLBENOOrder), order, false);
            if (order != null)
            {
                // Every grid is pointed at the order's own lists, so grid edits change the order
                // object directly.
                gridProduct.DataSource = order.ItemList;
                gridPickupList.DataSource = order.PickupList;
                gridEntryList.DataSource = order.EntryList;
                gridReceivables.DataSource = order.ReceivablesList;
                gridReceived.DataSource = order.ReceivedList;
                gridPayables.DataSource = order.PayablesList;
                gridPayment.DataSource = order.PaymentList;
                gridAttachment.DataSource = order.Attachments;
                gridPacketList.DataSource = order.PacketList;
            }
            else
            {
                // Clearing every source keeps the grids from showing rows of a previously bound
                // order.
                gridProduct.DataSource = null;
                gridPickupList.DataSource = null;
                gridEntryList.DataSource = null;
                gridReceivables.DataSource = null;
                gridReceived.DataSource = null;
                gridPayables.DataSource = null;
                gridPayment.DataSource = null;
                gridAttachment.DataSource = null;
                gridPacketList.DataSource = null;
            }
        }

        protected virtual void RefreshOrder()
        {
            // Only an order with a number can be reloaded; a new unsaved order is left as it is.
            if (Order != null && !string.IsNullOrEmpty(Order.OrderNumber))
            {
                // The number is copied first because the assignment below replaces the Order
                // object it came from.
                string OrderNumber = Order.OrderNumber;
                Order = SOLBENOOrder.LoadOrder(OrderNumber);
            }
        }

        protected virtual List<string> CompletedCheck()
        {
            // The checks form an else-if chain, so at most one message is returned and an empty
            // list means the order passed.
            List<string> Errors = new List<string>();
            if (Order == null)
            {
                Errors.Add("单据信息错误");
            }
            else if (Order.ItemList.Count == 0)
            {
                Errors.Add("没有任何明细信息！");
            }
            else if (Order.PickupList.Count > 0)
            {
                // A pickup row with a planned quantity but nothing actually picked fails. For
                // example, PickupQty 5 with ActionQty 0 adds the message, while PickupQty 0 is
                // ignored.
                if (Order.PickupList.Find(t => t.PickupQty > 0 && t.ActionQty == 0) != null)
                {
                    Errors.Add("存在出库明细没有实际出库数据的资料。");
                }
            }
            else if (Order.EntryList.Count > 0)
            {
                // Entry rows are checked only when there are no pickup rows, because this branch
                // follows the pickup branch in the chain.
                if (Order.EntryList.Find(t => t.EntryQty > 0 && t.ActionQty == 0) != null)
                {
                    Errors.Add("存在入库明细中没有实际入库数据的资料。");
                }
            }
            // Callers receive a new list on every call.
            return Errors;
        }

        #region 勾选处理

        private PersistenceCollection<SOLBENO.Entity.SOLBENOOrderDetail> GetSelectedList()
        {
            // Collects the item rows whose Selected flag is set; the list is empty when there is
            // no order or nothing is ticked.
            PersistenceCollection<SOLBENO.Entity.SOLBENOOrderDetail> _SelectedList = new PersistenceCollection<SOLBENOOrderDetail>();
            if (Order != null)
            {
                Order.ItemList.ForEach(t =>
                {
                    // The rows are added themselves, not copies, so later changes to them show in
                    // both collections.
                    if (t.Selected) _SelectedList.Add(t);
                });
            }
            return _SelectedList;
        }

        private void DoSelectedAll(bool selected)
        {
            if (Order != null)
            {
                // Sets the flag on every item row, including rows hidden by grid filtering.
                Order.ItemList.ForEach(t =>
                {
                    t.Selected = selected;
                });
            }
            // The grid is refreshed because the flags were changed on the data objects and not
            // through the view, so it would otherwise show the old check states.
            gridProduct.RefreshDataSource();
        }

        #endregion

        /// <summary>
        /// Component container, kept null until something assigns it.
        /// </summary>
        private IContainer components = null;
    }
}
