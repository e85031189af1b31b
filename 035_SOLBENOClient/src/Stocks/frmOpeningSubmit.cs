/*
 * Collects a booking date, a warehouse and a remark for an opening stock-in order, then fills the
 * shared Order for the caller. On load the server time becomes Today, which sets the default date
 * and the window that Check allows. Picking a warehouse sets Delivery. On OK, Check runs and
 * either lists every error or fills Order, and the dialog closes with OK so the caller can read
 * Order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALLATRO.UI;
using G2.MsgBox;

namespace SOLBENO.Client.Stocks
{
    /// <summary>
    /// 期初入库提交
    /// </summary>
    public partial class frmOpeningSubmit : FormEx
    {
        public frmOpeningSubmit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays MinValue until OnLoadEx runs, so Check's date window is only meaningful after the
        /// form has loaded.
        /// </summary>
        private DateTime Today = DateTime.MinValue;

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            Today = Order.GetServerDatetime();
            dteBookingDate.DateTime =Today;
            // Fills the warehouse lookup; cmdNewWarehouse_Click repeats this call so a newly added
            // warehouse appears.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit<Provider.SOLBENOWarehouseProvider>(this, this.lkpWarehouse, true, true);
        }

        /// <summary>
        /// Starts as an empty order; a caller may assign its own before showing the form, and
        /// cmdOk_Click writes the result into it.
        /// </summary>
        private Entity.SOLBENOOrder _Order = new Entity.SOLBENOOrder();
        /// <summary>
        /// 订单
        /// </summary>
        public Entity.SOLBENOOrder Order
        {
            get { return _Order; }
            set { _Order = value; }
        }

        /// <summary>
        /// Null until a lookup row is selected; cmdOk_Click relies on Check having rejected a null
        /// value.
        /// </summary>
        private Entity.SOLBENOWarehouse _Delivery;
        /// <summary>
        /// 入库仓库
        /// </summary>
        public Entity.SOLBENOWarehouse Delivery
        {
            get { return _Delivery; }
            set { _Delivery = value; }
        }

        private void cmdNewWarehouse_Click(object sender, EventArgs e)
        {
            Entity.SOLBENOWarehouse business = new Entity.SOLBENOWarehouse();
            Basice.frmWarehouseEditer edit = new Basice.frmWarehouseEditer(business, true) { IsDialogWindows = true };
            if (edit.ShowDialog() == DialogResult.OK)
            {
                ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit<Provider.SOLBENOWarehouseProvider>(this, this.lkpWarehouse, true, true);
            }
        }

        /// <summary>
        /// Returns every failed rule at once, and an empty list means valid; it also stamps
        /// Order.CreateDatetime on each attempt, including failing ones.
        /// </summary>
        private List<String> Check()
        {
            List<String> error = new List<string>();
            DateTime BookingDate = dteBookingDate.DateTime;
            // The accounting period starts on the 26th. From the 10th of March, the allowed window
            // is 26 February up to but not including 26 March. From the 26th of March, it moves
            // forward to 26 March up to but not including 26 April.
            DateTime _month = new DateTime(Today.Year, Today.Month, 26);//起始日
            // When Today is 31 December 2012, _month becomes 26 January 2013 and _lastMonth
            // becomes 26 December 2012, because AddMonths rolls over the year.
            if (Today.Day >= 26) _month = _month.AddMonths(1);
            DateTime _lastMonth = _month.AddMonths(-1);
            Order.CreateDatetime = Order.GetServerDatetime();
            if (Delivery == null) error.Add("必须选入库仓库");
            if (BookingDate == DateTime.MinValue) error.Add("必须输入采购日期");
            // This is separate from the window check: on 10 March a date of 20 March is inside the
            // window but is still rejected.
            if (BookingDate > Today) error.Add("入库日期不能晚于今天");
            if (BookingDate < _lastMonth || BookingDate >= _month) error.Add("入库日期不正确,跨月入库情况");
            return error;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Any error keeps the dialog open and shows all messages joined by line breaks.
            List<string> list = Check();
            if (list.Count > 0)
            {
                MsgShow.Show(string.Format("由于下列原因：无法提交单据：\r\n{0}", string.Join("\r\n", list.ToArray())));
                return;
            }
            // The session company fills the vendor, customer and invoice customer, and Delivery
            // fills both the pickup and the delivery warehouse.
            Order.ControlCompany = G2.Session.G2UserSession.Current.CompanyCode;
            Order.Vender = G2.Session.G2UserSession.Current.CompanyCode;
            Order.VenderName = G2.Session.G2UserSession.Current.CompanyName;
            Order.PickupWarehouse = Delivery.WarehouseCode;
            Order.PickupWarehouseName = Delivery.WarehouseName;
            Order.Customer = G2.Session.G2UserSession.Current.CompanyCode;
            Order.CustomerName = G2.Session.G2UserSession.Current.CompanyName;
            Order.InvoiceCustomer = G2.Session.G2UserSession.Current.CompanyCode;
            Order.InvoiceCustomerName = G2.Session.G2UserSession.Current.CompanyName;
            Order.DeliveryWarehouse = Delivery.WarehouseCode;
            Order.DeliveryWarehouseName = Delivery.WarehouseName;
            Order.OrderDate = dteBookingDate.DateTime.Date;
            Order.Bound = Entity.Enum.BoundTypes.Back.ToString();
            Order.OrderType = Entity.Enum.DocumentTypes.OPENING.ToString();
            Order.BizType = Entity.Enum.BizTypes.OPENING.ToString();
            // The booking date and the user code are placed before the user's own remark text.
            Order.Remark = string.Format("{0}日期初入库，由于用户:{1}提交。\r\n{2}",Order.OrderDate.ToString("yyyy-MM-dd"),G2.Session.G2UserSession.Current.UserCode,txtRemark.Text);
            Order.CreateUser = G2.Session.G2UserSession.Current.UserCode;
            this.DialogResult = DialogResult.OK;
           
            this.Close();
        }

        private void lkpWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            // Looks up the data-source row for the selected key, so an unmatched value leaves
            // Delivery null and Check reports it.
            _Delivery = (Entity.SOLBENOWarehouse)lkpWarehouse.Properties.GetDataSourceRowByKeyValue(lkpWarehouse.EditValue);
        }
    }
}
