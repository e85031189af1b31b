/*
 * A dialog that collects a pickup warehouse, a customer, a booking date and a remark, then checks
 * them and writes them into the Order before closing with OK. OnLoadEx reads the server time into
 * Today, sets the date editor and fills both lookups. The lookup change handlers keep Customer and
 * Pickup in step with the selection. cmdOk_Click runs Check, lists every failed rule at once and
 * stops if there are any; otherwise it copies session, warehouse and customer data into Order for
 * the caller to read after ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using SOLBENO.Client.Provider;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;
using ALLATRO.UI.Provider;
using G2.Glob;
using G2.MsgBox;
using ALLATRO.UI;
using SOLBENO.Common;
using ALLATRO.Persistence;
using G2.Session;

namespace SOLBENO.Client.FZ
{
    public partial class frmSalesSubmit : FormEx
    {
        /// <summary>
        /// Starts as a new instance so Check and cmdOk_Click can write into it even when the caller
        /// never assigns one.
        /// </summary>
        private SOLBENOOrder _Order = new SOLBENOOrder();
        private SOLBENOVender _Vender;
        private SOLBENOCustomer _Customer;
        private SOLBENOWarehouse _Pickup;
        private SOLBENOWarehouse _Delivery;
        /// <summary>
        /// Stays MinValue until OnLoadEx runs, and Check builds its date window from it, so Check
        /// is only meaningful after the form has loaded.
        /// </summary>
        DateTime Today = DateTime.MinValue;

        public frmSalesSubmit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent must come first so that txtRemark exists before the remark is copied
        /// in.
        /// </summary>
        public frmSalesSubmit(string remark)
        {
            InitializeComponent();
            this.txtRemark.Text = remark;
        }
        public SOLBENOOrder Order
        {
            get
            {
                return _Order;
            }
            set
            {
                _Order = value;
            }
        }
        protected override void OnLoadEx(System.EventArgs e)
        {
            base.OnLoadEx(e);
            // The server time, not the local clock, anchors both the default booking date and the
            // window that Check allows.
            Today = this.Order.GetServerDatetime();
            this.dteBookingDate.DateTime = Today;
            // The same call is repeated after a warehouse is added, to reload the warehouse list.
            BasicProvide.BeginSetLoopUpEdit<SOLBENOCustomerProvider>(this, lkpCustomer, true, true);
            BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, lkpWarehouse, true, true);
        }
        public SOLBENOVender Vender
        {
            get { return _Vender; }
            set { _Vender = value; }
        }
        public SOLBENOCustomer Customer
        {
            get { return _Customer; }
            set { _Customer = value; }
        }
        public SOLBENOWarehouse Pickup
        {
            get { return _Pickup; }
            set { _Pickup = value; }
        }
        public SOLBENOWarehouse Delivery
        {
            get { return _Delivery; }
            set { _Delivery = value; }
        }

        private void cmdNewWarehouse_Click(object sender, EventArgs e)
        {
            SOLBENOWarehouse entity = new SOLBENOWarehouse();
            // On OK only the lookup list is reloaded and nothing selects the new warehouse, so
            // Pickup keeps its previous value until the user picks again.
            Client.Basice.frmWarehouseEditer winmng = new SOLBENO.Client.Basice.frmWarehouseEditer(entity, true);
            winmng.IsDialogWindows = true;
            if (winmng.ShowDialog() == DialogResult.OK)
            {
                BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, lkpWarehouse, true, true);
            }
        }

        /// <summary>
        /// Collects every failed rule instead of stopping at the first; an empty list means the
        /// input is valid. It also stamps Order.CreateDatetime, even when validation fails.
        /// </summary>
        private List<string> Check()
        {
            List<string> ret = new List<string>();
            DateTime BookingDate = this.dteBookingDate.DateTime;
            DateTime endingData = new DateTime(Today.Year, Today.Month, 26);
            // From the 26th on, the closing date moves to next month; AddMonths keeps the
            // day 26 valid in every month.
            if (Today.Day >= 26) endingData = endingData.AddMonths(1);
            DateTime BeginningData = endingData.AddMonths(-1);

            Order.CreateDatetime = this.Order.GetServerDatetime();

            if (Customer == null)
            {
                ret.Add("必须选择供应商");
            }
            if (Pickup == null)
                ret.Add("必须选择出库仓库");

            if (BookingDate == DateTime.MinValue)
                ret.Add("必须输入销售日期");
            if (BookingDate > Today)
                ret.Add("销售日期不能晚于今天");
            // If today is the 10th, the window runs from the 26th of last month up to, but not
            // including, the 26th of this month, and the date must also not be after today. If
            // today is the 27th, the window runs from this month's 26th to next month's 26th.
            if (BookingDate >= BeginningData && BookingDate < endingData)
            { }
            else
            {
                ret.Add("销售日期不正确,跨月销售情况");
            }

            return ret;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            List<string> ret = Check();
            if (ret.Count > 0)
            {
                MsgShow.Show(string.Format("由于下列原因：无法提交单据：\r\n{0}", string.Join("\r\n", ret.ToArray())));
                return;
            }
            // Only reached when Check returned no messages, so Pickup and Customer are set here;
            // the customer code fills the customer, invoice and delivery fields alike.
            Order.ControlCompany = G2UserSession.Current.CompanyCode;
            Order.Vender = G2UserSession.Current.CompanyCode;
            Order.VenderName = G2UserSession.Current.CompanyName;
            Order.PickupWarehouse = Pickup.WarehouseCode;
            Order.PickupWarehouseName = Pickup.WarehouseName;
            Order.Customer = Customer.CustomerCode;
            Order.CustomerName = Customer.CustomerName;
            Order.InvoiceCustomer = Customer.CustomerCode;
            Order.InvoiceCustomerName = Customer.CustomerName;
            Order.DeliveryWarehouse = Customer.CustomerCode;
            Order.DeliveryWarehouseName = Customer.CustomerName;
            // .Date drops the time part, so both dates hold midnight of the chosen day.
            Order.OrderDate = Order.BillDate = this.dteBookingDate.DateTime.Date;
            Order.Bound = BoundTypes.SO.ToString();
            Order.OrderType = DocumentTypes.OrderProcessDocument.ToString();
            Order.BizType = BizTypes.PurchaseThenDelivery.ToString();

            Order.Remark = this.txtRemark.Text;
            Order.CreateUser = G2UserSession.Current.UserCode;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void lkpCustomer_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the bound row object for the selected key, so Check and cmdOk_Click can read
            // its code and name rather than just the key.
            _Customer = (SOLBENOCustomer)this.lkpCustomer.Properties.GetDataSourceRowByKeyValue(this.lkpCustomer.EditValue);
        }

        private void lkpWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            // Same as the customer lookup: Pickup holds the bound warehouse row for the selected
            // key.
            _Pickup = (SOLBENOWarehouse)this.lkpWarehouse.Properties.GetDataSourceRowByKeyValue(this.lkpWarehouse.EditValue);
        }

    }
}
