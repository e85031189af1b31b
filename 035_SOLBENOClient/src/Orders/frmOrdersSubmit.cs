/*
 * Modal dialog that collects a pickup warehouse, an order date and a remark, then fills the header
 * fields of its Order. OnLoadEx reads the server time into Today and loads the warehouse lookup.
 * Choosing a warehouse in the lookup stores it in Pickup. On OK, Check validates the inputs
 * against Today. If they pass, cmdOk_Click writes vendor, customer, warehouse and type fields into
 * Order and closes with DialogResult.OK. The caller then reads Order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using G2.MsgBox;
using G2.Session;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using SOLBENO.Client.Provider;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;

namespace SOLBENO.Client.Orders
{
    public partial class frmOrdersSubmit : ALLATRO.UI.FormEx
    {
        public frmOrdersSubmit()
        {
            InitializeComponent();
        }

        /// <param name="remark"></param>
        public frmOrdersSubmit(string remark)
        {
            InitializeComponent();
            this.txtRemark.Text = remark;
        }

        /// <summary>
        /// Created when the form is constructed, so the server-time call in OnLoadEx has an
        /// instance to use. The header fields are written only in cmdOk_Click.
        /// </summary>
        private SOLBENOOrder _Order = new SOLBENOOrder();

        /// <summary>
        /// 订单
        /// </summary>
        public SOLBENOOrder Order
        {
            get { return _Order; }
            set { _Order = value; }
        }

        /// <summary>
        /// Stays DateTime.MinValue until OnLoadEx runs. Check builds its date window from this
        /// value, so it must not run before the form loads.
        /// </summary>
        private DateTime Today = DateTime.MinValue;

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Uses server time rather than the local clock, so the default date and the monthly
            // window do not depend on the client machine's clock.
            Today = this.Order.GetServerDatetime();

            this.dteBookingDate.DateTime = Today;
            // Reading Customer here triggers its lazy retrieval. The warehouse lookup is then
            // filled for the customer's ParentCompany.
            BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this
                , lkpWarehouse
                , true, true
                , Customer.ParentCompany, true);
        }

        private SOLBENOVender _Vender;

        /// <summary>
        /// 供应商
        /// </summary>
        public SOLBENOVender Vender
        {
            get { return _Vender; }
            set { _Vender = value; }
        }

        private SOLBENOCustomer _Customer = null;

        /// <summary>
        /// 当前客户
        /// </summary>
        public SOLBENOCustomer Customer
        {
            // Lazily builds the customer from the session's company code and retrieves it once.
            // Later reads reuse the cached instance, so the form never sees changes made after
            // that first read.
            get
            {
                if (_Customer == null)
                {
                    _Customer = new SOLBENOCustomer();
                    _Customer.CustomerCode = G2UserSession.Current.CompanyCode;
                    _Customer.Retrieve();
                }
                return _Customer;
            }
        }
      
        /// <summary>
        /// Set only by lkpWarehouse_EditValueChanged (or externally through the setter). Check
        /// rejects submission while it is null.
        /// </summary>
        private SOLBENOWarehouse _Pickup;

        /// <summary>
        /// 提货仓库
        /// </summary>
        public SOLBENOWarehouse Pickup
        {
            get { return _Pickup; }
            set { _Pickup = value; }
        }

        private SOLBENOWarehouse _Delivery;

        /// <summary>
        /// 配送仓库
        /// </summary>
        public SOLBENOWarehouse Delivery
        {
            get { return _Delivery; }
            set { _Delivery = value; }
        }

        /// <summary>
        /// Returns every failed rule as a message, not just the first. An empty list means the
        /// input is accepted.
        /// </summary>
        private List<string> Check()
        {
            List<string> ret = new List<string>(); 
            DateTime bookingDate = this.dteBookingDate.DateTime;
            // The cycle closes on the 26th: from the 26th on the window moves to next
            // month. Example: today 27 March gives a window from 26 March up to but not including
            // 26 April; today 10 March gives 26 February to 26 March.
            DateTime useMonth = new DateTime(Today.Year, Today.Month, 26);
            if (Today.Day >= 26) useMonth = useMonth.AddMonths(1);
            // Also crosses year boundaries. For example, with today 28 December, useMonth becomes
            // 26 January of the next year and month becomes 26 December.
            DateTime month = useMonth.AddMonths(-1);
            // This runs as a side effect even when validation then fails.
            Order.CreateDatetime = Order.GetServerDatetime();

            if (Pickup == null) { ret.Add("必须选择提货仓库"); }
            // An entered value equal to DateTime.MinValue is treated as "no date entered".
            if (bookingDate == DateTime.MinValue) { ret.Add("必须输入订单日期"); }
            if (bookingDate > Today) { ret.Add("订单日期不能晚于今天"); }
            // The start of the window is inclusive and the end is exclusive. With today 10 March,
            // 26 February passes but 25 February fails.
            if ( !((bookingDate >= month) && (bookingDate < useMonth)))
             {  ret.Add("订单日期不正确,跨月订购情况"); }

            return ret;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // With Cancel, the calling code gets no order back.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // On failure, all messages are shown together, one per line, and the dialog stays open
            // for correction.
            List<string> checkRet = Check();
            if (checkRet.Count > 0)
            {
                MsgShow.Show(String.Format("由于下列原因：无法提交单据：\r\n{0}"
                    , String.Join("\r\n", checkRet.ToArray())));
                return;
            }

            // The customer's parent company becomes both the controlling company and the vendor on
            // the order.
            SOLBENOCompany company = new SOLBENOCompany();
            company.CompanyCode = this.Customer.ParentCompany;
            company.Retrieve();

            this.Order.ControlCompany = company.CompanyCode;
            this.Order.Vender = company.CompanyCode;
            this.Order.VenderName = company.CompanyName;

            // Pickup cannot be null here, because Check rejects a missing warehouse before this
            // point is reached.
            this.Order.PickupWarehouse = this.Pickup.WarehouseCode;
            this.Order.PickupWarehouseName = this.Pickup.WarehouseName;

            this.Order.Customer = this.Customer.CustomerCode;
            this.Order.CustomerName = this.Customer.CustomerName;
            
            this.Order.InvoiceCustomer = this.Customer.CustomerCode;
            this.Order.InvoiceCustomerName = this.Customer.CustomerName;

            // The delivery warehouse fields are filled from the customer's code and name, not from
            // a warehouse object.
            this.Order.DeliveryWarehouse = this.Customer.CustomerCode;
            this.Order.DeliveryWarehouseName = this.Customer.CustomerName;

            // Only the date part is kept, so any time-of-day from the editor is dropped.
            this.Order.OrderDate = this.dteBookingDate.DateTime.Date;
            this.Order.Bound = BoundTypes.I.ToString();
            this.Order.OrderType = DocumentTypes.O.ToString();
            this.Order.BizType = BizTypes.Sale.ToString();
            this.Order.Remark = txtRemark.Text;
            this.Order.CreateUser = G2UserSession.Current.UserCode;
            // OK is the signal the caller checks before it reads Order.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void lkpWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            // Maps the selected key back to its data-source row. The cast assumes the lookup was
            // bound to warehouse objects.
            _Pickup = (SOLBENOWarehouse)lkpWarehouse.Properties.GetDataSourceRowByKeyValue(this.lkpWarehouse.EditValue);
        }

    }
}
