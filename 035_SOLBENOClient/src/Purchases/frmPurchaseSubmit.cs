/*
 * Dialog that completes a purchase order: the user picks a vendor, a destination warehouse, a
 * purchase date and a remark, and OK copies them into Order. OnLoadEx loads the server time into
 * Today and fills both lookups, and the EditValueChanged handlers keep _Vender and _Delivery
 * matched to the selected rows. cmdOk_Click runs Check, reports every failed rule in one message,
 * and fills Order and closes with DialogResult.OK only when nothing failed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using SOLBENO.Common;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;
using SOLBENO.Client.Provider;
using G2.MsgBox;
using ALLATRO.UI.Provider;
using SOLBENO.Client.Basice;
using ALLATRO.UI.Authorize;
using ALLATRO.UI.Controls;
using G2.Session;
using ALLATRO.UI;

namespace SOLBENO.Client.Purchases
{
    public class frmPurchaseSubmit : FormEx
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts as an empty order; a caller may replace it through Order before showing the form,
        /// and cmdOk_Click writes into whichever instance is held here.
        /// </summary>
        private SOLBENO.Entity.SOLBENOOrder _Order = new SOLBENO.Entity.SOLBENOOrder();
        /// <summary>
        /// Server time captured in OnLoadEx; until then it is DateTime.MinValue, and Check builds
        /// its date window from it.
        /// </summary>
        private DateTime Today = DateTime.MinValue;

        private ALLATRO.UI.Controls.LookUpEdit lkpVender;
        private ALLATRO.UI.Controls.Button cmdNewVender;
        private ALLATRO.UI.Controls.Label label4;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.DateEdit dteBookingDate;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.LookUpEdit lkpWarehouse;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdCancel;
        private ALLATRO.UI.Controls.Label label3;
        private ALLATRO.UI.Controls.Button cmdNewWarehouse;

        /// <summary>
        /// Set by lkpVender_EditValueChanged and checked for null in Check before cmdOk_Click reads
        /// its code and name.
        /// </summary>
        private SOLBENO.Entity.SOLBENOVender _Vender;
        private SOLBENO.Entity.SOLBENOCustomer _Customer;
        private SOLBENO.Entity.SOLBENOWarehouse _Pickup;
        private SOLBENO.Entity.SOLBENOWarehouse _Delivery;

        public frmPurchaseSubmit()
        {
            InitializeComponent();
        }
        public frmPurchaseSubmit(string remark)
        {
            InitializeComponent();
            txtRemark.Text = remark;
        }


        public SOLBENO.Entity.SOLBENOOrder Order
        {
            get { return _Order; }
            set { _Order = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The NullDate of tick 0 set here equals DateTime.MinValue, the value Check treats as a
        /// missing purchase date.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lkpVender = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.cmdNewVender = new ALLATRO.UI.Controls.Button();
            this.label4 = new ALLATRO.UI.Controls.Label(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.dteBookingDate = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpWarehouse = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdNewWarehouse = new ALLATRO.UI.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBookingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lkpVender
            // 
            this.lkpVender.AllowNullInput = true;
            this.lkpVender.CodeField = null;
            this.lkpVender.EnterMoveNextControl = true;
            this.lkpVender.Location = new System.Drawing.Point(69, 12);
            this.lkpVender.MaxLength = 0;
            this.lkpVender.Name = "lkpVender";
            this.lkpVender.NameControl = null;
            this.lkpVender.NameField = null;
            this.lkpVender.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpVender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpVender.Properties.NullText = "";
            this.lkpVender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpVender.ReadOnly = false;
            this.lkpVender.Size = new System.Drawing.Size(124, 21);
            this.lkpVender.TabIndex = 50;
            this.lkpVender.ValidateGroup = null;
            this.lkpVender.EditValueChanged += new System.EventHandler(this.lkpVender_EditValueChanged);
            // 
            // cmdNewVender
            // 
            AuthorizProvider.SetAuthorizable(this.cmdNewVender, false);
            AuthorizProvider.SetDescription(this.cmdNewVender, "");
            AuthorizProvider.SetID(this.cmdNewVender, "507A5BA7-76E0-4A8C-81A3-E8F7D9CE24C4");
            this.cmdNewVender.Location = new System.Drawing.Point(195, 12);
            this.cmdNewVender.Name = "cmdNewVender";
            AuthorizProvider.SetParent(this.cmdNewVender, "");
            this.cmdNewVender.ReadOnly = false;
            this.cmdNewVender.RightEnable = true;
            this.cmdNewVender.Size = new System.Drawing.Size(42, 22);
            this.cmdNewVender.TabIndex = 48;
            this.cmdNewVender.Text = "新增";
            this.cmdNewVender.Click += new System.EventHandler(this.cmdNewVender_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 16);
            this.label4.TabIndex = 49;
            this.label4.Text = "供货商";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(-4, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 16);
            this.label1.TabIndex = 49;
            this.label1.Text = "采购日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dteBookingDate
            // 
            this.dteBookingDate.AllowNullInput = true;
            this.dteBookingDate.EditMaskMode = default(ALLATRO.UI.Controls.EditMaskMode);
            this.dteBookingDate.EditValue = new System.DateTime(2012, 12, 20, 0, 0, 0, 0);
            this.dteBookingDate.EnterMoveNextControl = true;
            this.dteBookingDate.Location = new System.Drawing.Point(69, 39);
            this.dteBookingDate.MaxLength = 0;
            this.dteBookingDate.Name = "dteBookingDate";
            this.dteBookingDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteBookingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBookingDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteBookingDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dteBookingDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteBookingDate.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteBookingDate.Properties.NullText = "____-__-__";
            this.dteBookingDate.ReadOnly = false;
            this.dteBookingDate.Size = new System.Drawing.Size(124, 21);
            this.dteBookingDate.TabIndex = 51;
            this.dteBookingDate.ValidateGroup = null;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(241, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.TabIndex = 49;
            this.label2.Text = "到货仓库";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkpWarehouse
            // 
            this.lkpWarehouse.AllowNullInput = true;
            this.lkpWarehouse.CodeField = null;
            this.lkpWarehouse.EnterMoveNextControl = true;
            this.lkpWarehouse.Location = new System.Drawing.Point(311, 12);
            this.lkpWarehouse.MaxLength = 0;
            this.lkpWarehouse.Name = "lkpWarehouse";
            this.lkpWarehouse.NameControl = null;
            this.lkpWarehouse.NameField = null;
            this.lkpWarehouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpWarehouse.Properties.NullText = "";
            this.lkpWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpWarehouse.ReadOnly = false;
            this.lkpWarehouse.Size = new System.Drawing.Size(124, 21);
            this.lkpWarehouse.TabIndex = 50;
            this.lkpWarehouse.ValidateGroup = null;
            this.lkpWarehouse.EditValueChanged += new System.EventHandler(this.lkpWarehouse_EditValueChanged);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(69, 66);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(410, 162);
            this.txtRemark.TabIndex = 52;
            // 
            // cmdOk
            // 
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "3E805BE7-C014-4F79-BD72-ED8714CF15FF");
            this.cmdOk.Location = new System.Drawing.Point(323, 234);
            this.cmdOk.Name = "cmdOk";
            AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(75, 34);
            this.cmdOk.TabIndex = 53;
            this.cmdOk.Text = "确定";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            AuthorizProvider.SetDescription(this.cmdCancel, "");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            AuthorizProvider.SetID(this.cmdCancel, "76DC8D18-4DE7-4D0D-AAF9-1747013C4ADE");
            this.cmdCancel.Location = new System.Drawing.Point(404, 234);
            this.cmdCancel.Name = "cmdCancel";
            AuthorizProvider.SetParent(this.cmdCancel, "");
            this.cmdCancel.ReadOnly = false;
            this.cmdCancel.RightEnable = true;
            this.cmdCancel.Size = new System.Drawing.Size(75, 34);
            this.cmdCancel.TabIndex = 54;
            this.cmdCancel.Text = "取消";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(-1, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 49;
            this.label3.Text = "备注";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdNewWarehouse
            // 
            AuthorizProvider.SetAuthorizable(this.cmdNewWarehouse, false);
            AuthorizProvider.SetDescription(this.cmdNewWarehouse, "");
            AuthorizProvider.SetID(this.cmdNewWarehouse, "557FF850-EC44-4103-85A3-7EB2E8155941");
            this.cmdNewWarehouse.Location = new System.Drawing.Point(437, 11);
            this.cmdNewWarehouse.Name = "cmdNewWarehouse";
            AuthorizProvider.SetParent(this.cmdNewWarehouse, "");
            this.cmdNewWarehouse.ReadOnly = false;
            this.cmdNewWarehouse.RightEnable = true;
            this.cmdNewWarehouse.Size = new System.Drawing.Size(42, 22);
            this.cmdNewWarehouse.TabIndex = 48;
            this.cmdNewWarehouse.Text = "新增";
            this.cmdNewWarehouse.Click += new System.EventHandler(this.cmdNewWarehouse_Click);
            // 
            // frmPurchaseSubmit
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 277);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.dteBookingDate);
            this.Controls.Add(this.lkpWarehouse);
            this.Controls.Add(this.lkpVender);
            this.Controls.Add(this.cmdNewWarehouse);
            this.Controls.Add(this.cmdNewVender);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            AuthorizProvider.SetDescription(this, "");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmPurchaseSubmit";
            AuthorizProvider.SetParent(this, "");
            this.Text = "采购单提交确认";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBookingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            Today = this.Order.GetServerDatetime();
            this.dteBookingDate.DateTime = Today;

            // The same loading call is repeated after a new vendor or warehouse is saved, so the
            // new entry appears in the list.
            BasicProvide.BeginSetLoopUpEdit<SOLBENOVenderProvider>(this, lkpVender, true, true);
            BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, lkpWarehouse, true, true);
        }

        public SOLBENO.Entity.SOLBENOVender Vender
        {
            get { return _Vender; }
            set { _Vender = value; }
        }

        public SOLBENO.Entity.SOLBENOCustomer Customer
        {
            get { return _Customer; }
            set { _Customer = value; }
        }

        public SOLBENO.Entity.SOLBENOWarehouse Pickup
        {
            get { return _Pickup; }
            set { _Pickup = value; }
        }

        public SOLBENO.Entity.SOLBENOWarehouse Delivery
        {
            get { return _Delivery; }
            set { _Delivery = value; }
        }


        private void cmdNewWarehouse_Click(object sender, EventArgs e)
        {
            SOLBENO.Entity.SOLBENOWarehouse _Warehouse = new SOLBENO.Entity.SOLBENOWarehouse();
            SOLBENO.Client.Basice.frmWarehouseEditer fm = new SOLBENO.Client.Basice.frmWarehouseEditer(_Warehouse, true);
            fm.IsDialogWindows = true;
            // The list is reloaded only when the editor returns OK; cancelling leaves the lookup
            // unchanged.
            if (fm.ShowDialog() == DialogResult.OK)
            {
                BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, lkpWarehouse, true, true);
            }
        }
        private void cmdNewVender_Click(object sender, EventArgs e)
        {
            SOLBENO.Entity.SOLBENOCompany _Vender = new SOLBENO.Entity.SOLBENOCompany();
            // Vendors are edited as companies with ClassX set to Vender, which lets the customer
            // editor form handle them.
            _Vender.ClassX = CompanyClass.Vender;

            frmCustomerEditer fm = new frmCustomerEditer(_Vender, true);
            fm.IsDialogWindows = true;
            if (fm.ShowDialog() == DialogResult.OK)
            {
                BasicProvide.BeginSetLoopUpEdit<SOLBENOVenderProvider>(this, lkpVender, true, true);
            }
        }
        /// <summary>
        /// Collects every failed rule instead of stopping at the first; an empty list means the
        /// order may be submitted.
        /// </summary>
        private List<string> Check()
        {
            List<string> _Invalidas = new List<string>();

            DateTime _BookingDate = this.dteBookingDate.DateTime;
            

                // Accepted dates run from one 26th up to, but not including, the next. If Today is
                // the 10th, the window is the previous month's 26th to this month's 25th; if Today
                // is the 27th, it is this month's 26th to next month's 25th.
                DateTime day26 = new DateTime(Today.Year, Today.Month, 26);
                if (Today.Day >= 26)
                    day26 = day26.AddMonths(1);

                DateTime bgnDay26 = day26.AddMonths(-1);

                // Check also restamps the creation time from the server, so every OK press, even
                // one that fails, refreshes Order.CreateDatetime.
                Order.CreateDatetime = Order.GetServerDatetime();


                if (this.Vender == null)
                {
                    _Invalidas.Add("必须选择供应商");
                }
                if (this.Delivery == null)
                    _Invalidas.Add("必须选择到货仓库");
                // A cleared date also falls outside the window tested below, so it produces two
                // messages.
                if (_BookingDate == DateTime.MinValue)
                    _Invalidas.Add("必须输入采购日期");

                if (_BookingDate > Today)
                    _Invalidas.Add("采购日期不能晚于今天");
                
                
                if (!(_BookingDate >= bgnDay26 && _BookingDate < day26))
                    _Invalidas.Add("采购日期不正确,跨月采购情况");
            return _Invalidas;

        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Vender and Delivery are dereferenced below without null checks; this point is reached
        /// only after Check found both set.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            List<string> _Invalidas = Check();

            if (_Invalidas.Count > 0)
            {
                MsgShow.Show(string.Format("由于下列原因：无法提交单据：\r\n{0}", string.Join("\r\n", _Invalidas.ToArray())));
                return;
            }

            // The session's company fills the controlling, customer and invoice customer fields.
            Order.ControlCompany = G2UserSession.Current.CompanyCode;

            Order.Vender = Vender.VenderCode;
            Order.VenderName = Vender.VenderName;

            Order.PickupWarehouse = Vender.VenderCode;
            Order.PickupWarehouseName = Vender.VenderName;

            Order.Customer = G2UserSession.Current.CompanyCode;
            Order.CustomerName = G2UserSession.Current.CompanyName;

            Order.InvoiceCustomer = G2UserSession.Current.CompanyCode;
            Order.InvoiceCustomerName = G2UserSession.Current.CompanyName;

            Order.DeliveryWarehouse = Delivery.WarehouseCode;
            Order.DeliveryWarehouseName = Delivery.WarehouseName;

            // Only the date part is kept, dropping any time of day carried over from the server
            // time.
            Order.OrderDate = dteBookingDate.DateTime.Date;

            // The codes are stored as enum names, the same Purchase and P values that
            // frmPurchaserList declares.
            Order.Bound = SOLBENO.Entity.Enum.BoundTypes.P.ToString();
            Order.OrderType = SOLBENO.Entity.Enum.DocumentTypes.Purchase.ToString();
            Order.BizType = SOLBENO.Entity.Enum.BizTypes.P.ToString();

            Order.Remark = txtRemark.Text;
            Order.CreateUser = G2UserSession.Current.UserCode;

            // Setting DialogResult before Close tells the caller that Order has been filled.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void lkpVender_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the lookup leaves _Vender null, which Check then reports.
            _Vender = (SOLBENO.Entity.SOLBENOVender)lkpVender.Properties.GetDataSourceRowByKeyValue(lkpVender.EditValue);
        }

        private void lkpWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            this._Delivery = (SOLBENO.Entity.SOLBENOWarehouse)lkpWarehouse.Properties.GetDataSourceRowByKeyValue(this.lkpWarehouse.EditValue);
        }
    }
}
