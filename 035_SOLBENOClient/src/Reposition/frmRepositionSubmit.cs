/*
 * Gathers a source warehouse, a destination warehouse, a transfer date and a remark in a dialog,
 * then writes them onto Order. OnLoadEx reads server time into Today, sets it as the default date
 * and fills both warehouse lookups. Choosing a row in either lookup stores the matching warehouse
 * in _Pickup or _Delivery. OK runs Check, which reads those fields and Today, and shows every
 * failed rule at once. Only when no rule fails does it fill Order and close with DialogResult.OK,
 * so a caller should read Order after ShowDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using G2.MsgBox;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;
using ALLATRO.Persistence;
using G2.Glob;
using G2.Session;
using ALLATRO.UI.Provider;
using SOLBENO.Client.Basice;
using SOLBENO.Common;
using SOLBENO.Controll;
using SOLBENO.Client.Provider;

namespace SOLBENO.Client.Reposition
{
    public partial class frmRepositionSubmit : ALLATRO.UI.FormEx
    {
        /// <summary>
        /// Created up front so Check and cmdOk_Click can use it even when the caller never assigns
        /// Order. An instance the caller assigns replaces it and is the one that gets filled.
        /// </summary>
        private SOLBENOOrder _Order = new SOLBENOOrder();
        private SOLBENOVender _Vender;
        private SOLBENOCustomer _Customer;
        /// <summary>
        /// 出库仓库
        /// </summary>
        private SOLBENOWarehouse _Pickup;
        /// <summary>
        /// 入库仓库
        /// </summary>
        private SOLBENOWarehouse _Delivery;

        public frmRepositionSubmit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prefills the remark memo and otherwise behaves like the parameterless constructor.
        /// </summary>
        public frmRepositionSubmit(string remark)
        {
            InitializeComponent();
            txtRemark.Text = remark;
        }

        public SOLBENOOrder Order
        {
            get { return _Order; }
            set { _Order = value; }
        }
        /// <summary>
        /// Holds DateTime.MinValue until OnLoadEx runs, so the date rules in Check are only
        /// meaningful after the form has loaded.
        /// </summary>
        private DateTime Today = DateTime.MinValue;
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Server time, not the local clock, sets both the default transfer date and the
            // reference point for every date rule in Check.
            Today = Order.GetServerDatetime();
            dteBookingDate.DateTime = Today;

            // Both lookups are filled from the same warehouse provider, so each one offers the
            // same warehouses.
            BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, lkpPickup, true, true);
            BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, lkpDelivery, true, true);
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

        /// <summary>
        /// Returns one message per failed rule, or an empty list when all rules pass. Rules do not
        /// stop at the first failure, so a missing pickup warehouse plus a future date yields two
        /// messages.
        /// </summary>
        private List<string> Check()
        {
            List<string> list = new List<string>();

            DateTime date = dteBookingDate.DateTime;
            // Periods close on the 26th: next is the closing day that ends the current period. From
            // the 26th on it rolls to the following month, e.g. today 26 Mar gives next 26 Apr and
            // pre 26 Mar; today 10 Mar gives next 26 Mar and pre 26 Feb.
            DateTime next = new DateTime(Today.Year, Today.Month, 26);
            if (Today.Day >= 26)
                next = next.AddMonths(1);
            // With today 10 Mar, accepted dates run from 26 Feb up to but not including 26 Mar.
            // Combined with the not-after-today rule, the date must fall within the current period
            // and not later than today.
            DateTime pre = next.AddMonths(-1);

            // Runs on every call, including calls where validation then fails.
            Order.CreateDatetime = Order.GetServerDatetime();
            if (_Pickup == null)
            {
                list.Add("必须选择出库仓库");
            }
            if (_Delivery == null)
            {
                list.Add("必须选择入库仓库");
            }
            // Catches an empty editor, because the editor's NullDate is tick zero, which equals
            // DateTime.MinValue.
            if (date == DateTime.MinValue)
            {
                list.Add("必须输入调拨日期");
            }
            if (date > Today)
            {
                list.Add("调拨日期不能晚于今天");
            }
            if (date < pre || date >= next)
            {
                list.Add("调拨日期不正确,跨月调拨情况");
            }
            return list;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            List<string> result = Check();
            if (result.Count > 0)
            {
                MsgShow.Show(string.Format("由于下列原因：无法提交单据：\r\n{0}", string.Join("\r\n", result.ToArray())));
            }
            else
            {
                // Control company, vender, customer and invoice customer all come from the
                // session's company. The form's Vender and Customer properties are not read here.
                Order.ControlCompany = G2UserSession.Current.CompanyCode;
                Order.Vender = G2UserSession.Current.CompanyCode;
                Order.VenderName = G2UserSession.Current.CompanyName;
                // Pickup and Delivery are non-null at this point because Check reported any null
                // selection and blocked this branch.
                Order.PickupWarehouse = Pickup.WarehouseCode;
                Order.PickupWarehouseName = Pickup.WarehouseName;
                Order.Customer = G2UserSession.Current.CompanyCode;
                Order.CustomerName = G2UserSession.Current.CompanyName;
                Order.InvoiceCustomer = G2UserSession.Current.CompanyCode;
                Order.InvoiceCustomerName = G2UserSession.Current.CompanyName;
                Order.DeliveryWarehouse = Delivery.WarehouseCode;
                Order.DeliveryWarehouseName = Delivery.WarehouseName;
                // Taking .Date drops the time part, so both dates are midnight of the chosen day.
                Order.BillDate = Order.OrderDate = dteBookingDate.DateTime.Date; 
                Order.Bound = BoundTypes.Alongshore.ToString();
                Order.OrderType = DocumentTypes.ReturnOnline.ToString();
                Order.BizType = BizTypes.Reposition.ToString();
                Order.Remark = txtRemark.Text;
                Order.CreateUser = G2UserSession.Current.UserCode;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Opens the warehouse editor modally on a new warehouse. On OK both lookups are reloaded,
        /// so the new warehouse appears in either list.
        /// </summary>
        private void cmdNewPickup_Click(object sender, EventArgs e)
        {
            SOLBENOWarehouse ware = new SOLBENOWarehouse();
            frmWarehouseEditer editor = new frmWarehouseEditer(ware, true);
            editor.IsDialogWindows = true;
            DialogResult result = editor.ShowDialog();
            if (result == DialogResult.OK)
            {
                // 更新提供者并绑定到相关下拉地方
                BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, lkpPickup, true, true);
                BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, lkpDelivery, true, true);
            }
        }

        private void cmdNewDelivery_Click(object sender, EventArgs e)
        {
            SOLBENOWarehouse ware = new SOLBENOWarehouse();
            frmWarehouseEditer editor = new frmWarehouseEditer(ware, true);
            editor.IsDialogWindows = true;
            DialogResult result = editor.ShowDialog();
            if (result == DialogResult.OK)
            {
                // 更新提供者并绑定到相关下拉地方
                BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, lkpPickup, true, true);
                BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, lkpDelivery, true, true);
            }
        }

        /// <summary>
        /// Maps the selected key back to its data-source row. Check relies on this field, and a
        /// null value there is reported as a missing selection.
        /// </summary>
        private void lkpPickup_EditValueChanged(object sender, EventArgs e)
        {
            _Pickup = (SOLBENOWarehouse)lkpPickup.Properties.GetDataSourceRowByKeyValue(lkpPickup.EditValue);
        }

        /// <summary>
        /// Stores the looked-up row in _Delivery, which Check and cmdOk_Click read.
        /// </summary>
        private void lkpDelivery_EditValueChanged(object sender, EventArgs e)
        {
            _Delivery = (SOLBENOWarehouse)lkpPickup.Properties.GetDataSourceRowByKeyValue(lkpDelivery.EditValue);
        }
    }
}
