/*
 * Dialog that collects a customer, an outbound warehouse, a sales date and a remark, and on
 * confirm fills the caller's SOLBENOOrder as an outbound sales document. OnLoadEx reads the server
 * time into Today, makes it the default date and loads both lookups. The lookups' EditValueChanged
 * handlers keep Customer and Pickup matched to the selection. cmdOk_Click runs Check first, and
 * writes into Order and closes with OK only when Check returns no messages.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using G2.Session;
using ALLATRO.Persistence;
using SOLBENO.Client.Provider;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;
using G2.MsgBox;
using System.Collections.Generic;
using SOLBENO.Client.Basice;

namespace SOLBENO.Client.Sales
{
    /// <summary>
    /// 销售单提交
    /// </summary>
    public class frmSalesSubmit : ALLATRO.UI.FormEx
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public frmSalesSubmit()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Works like the default constructor but prefills the remark box, so a caller can carry
        /// text into the order.
        /// </summary>
        public frmSalesSubmit(string remark)
        {
            InitializeComponent();
            this.txtRemark.Text = remark;
        }

        /// <summary>
        /// A caller may swap in its own order through the property before showing the dialog;
        /// cmdOk_Click writes into whichever instance is set.
        /// </summary>
        private SOLBENOOrder _Order = new SOLBENOOrder();
        /// <summary>
        /// 出库单 属性
        /// </summary>
        public SOLBENOOrder Order
        {
            get { return _Order; }
            set { _Order = value; }
        }

        /// <summary>
        /// Holds the server time, not the local clock, once OnLoadEx has run; Check derives both
        /// the accounting window and the not-after-today rule from it.
        /// </summary>
        private DateTime Today = DateTime.MinValue;
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            this.Today = this.Order.GetServerDatetime();
            this.dteBookingDate.DateTime = this.Today;

            // Lookups are filled after the base load, and Customer and Pickup stay null until the
            // user picks a row.
            BasicProvide.BeginSetLoopUpEdit<SOLBENOCustomerProvider>(this, this.lkpCustomer, true, true);
            BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, this.lkpWarehouse, true, true);
        }
        
        private SOLBENOVender _Vender;
        /// <summary>
        /// 供应商 属性
        /// </summary>
        public SOLBENO.Entity.SOLBENOVender Vender
        {
            get { return _Vender; }
            set { _Vender = value; }
        }

        private SOLBENOCustomer _Customer;
        /// <summary>
        /// 客户 属性
        /// </summary>
        public SOLBENO.Entity.SOLBENOCustomer Customer
        {
            get { return _Customer; }
            set { _Customer = value; }
        }

        private SOLBENOWarehouse _Pickup;
        /// <summary>
        /// 出库仓库 属性
        /// </summary>
        public SOLBENO.Entity.SOLBENOWarehouse Pickup
        {
            get { return _Pickup; }
            set { _Pickup = value; }
        }

        private SOLBENOWarehouse _Delivery;
        /// <summary>
        /// 入库仓库 属性
        /// </summary>
        public SOLBENO.Entity.SOLBENOWarehouse Delivery
        {
            get { return _Delivery; }
            set { _Delivery = value; }
        }

        /// <summary>
        /// 新增仓库
        /// </summary>
        private void cmdNewWarehouse_Click(object sender, EventArgs e)
        {
            SOLBENOWarehouse warehouse = new SOLBENOWarehouse();
            frmWarehouseEditer frm = new frmWarehouseEditer(warehouse, true);
            frm.IsDialogWindows = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The new warehouse reaches the list only by reloading the lookup on OK; the
                // current selection is not changed to it.
                BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, this.lkpWarehouse, true, true);
            }
        }
        
        /// <summary>
        /// <para>数据校验，返回错误消息</para>
        /// <para>列表即错误信息，空列表为校验通过</para>
        /// </summary>
        private List<string> Check()
        {
            List<string> ret = new List<string>();
            DateTime bookingDate = this.dteBookingDate.DateTime;
            //当前会计月份所在范围
            DateTime end = new DateTime(Today.Year, Today.Month, 26);
            // From the 26th on, the window moves forward, so the 26th itself belongs to the new
            // window.
            if (Today.Day >= 26)
            {
                end = end.AddMonths(1);
            }
            // Example: if Today is the 10th, end is the 26th of this month and beg is the 26th of
            // the previous month. If Today is the 27th, end is the 26th of next month and beg is
            // the 26th of this month. Valid dates fall in [beg, end).
            DateTime beg = end.AddMonths(-1);

            // Stamped with the server time on every check, before any rule runs, so it is set even
            // when validation fails.
            Order.CreateDatetime = Order.GetServerDatetime();
            
            //必须选择供应商
            if (this.Customer == null)
            {
                ret.Add("必须选择供应商");
            }
            //必须选择出库仓库
            if (this.Pickup == null) ret.Add("必须选择出库仓库");
            //必须输入销售日期
            if (bookingDate == DateTime.MinValue) ret.Add("必须输入销售日期");
            //销售日期不能晚于今天
            if (bookingDate > Today) ret.Add("销售日期不能晚于今天");
            //销售日期会计月份与系统会计月份一致，不允许跨月销售
            if (bookingDate < beg || bookingDate >= end) ret.Add("销售日期不正确,跨月销售情况");

            // Every failing rule is collected, and an empty list means the input is valid; the
            // date editor's NullDate is tick 0, which equals the DateTime.MinValue the empty-date
            // rule tests for.
            return ret;
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            List<string> com = Check();
            if (com.Count > 0)
            {
                // Messages are joined one per line, and returning here keeps the dialog open and
                // leaves Order untouched.
                MsgShow.Show(string.Format("由于下列原因：无法提交单据：\r\n{0}", string.Join("\r\n", com.ToArray())));
                return;
            }

            // The seller side comes from the logged-in session: the control company and the vendor
            // are both the current company code.
            Order.ControlCompany = G2UserSession.Current.CompanyCode;
            Order.Vender = G2UserSession.Current.CompanyCode;
            Order.VenderName = G2UserSession.Current.CompanyName;
            Order.PickupWarehouse = this.Pickup.WarehouseCode;
            Order.PickupWarehouseName = this.Pickup.WarehouseName;
            Order.Customer = this.Customer.CustomerCode;
            Order.CustomerName = this.Customer.CustomerName;
            Order.InvoiceCustomer = this.Customer.CustomerCode;
            Order.InvoiceCustomerName = this.Customer.CustomerName;
            // The delivery warehouse fields take the customer's code and name, not a warehouse's.
            Order.DeliveryWarehouse = this.Customer.CustomerCode;
            Order.DeliveryWarehouseName = this.Customer.CustomerName;

            // Only the date part is kept, so any time of day in the editor, such as the server
            // time set at load, is dropped.
            Order.OrderDate = Order.BillDate = this.dteBookingDate.DateTime.Date;
            
            Order.Bound = BoundTypes.Out.ToString();
            Order.OrderType = DocumentTypes.Sales.ToString();
            Order.BizType = BizTypes.Sales.ToString();
            Order.Remark = this.txtRemark.Text;
            Order.CreateUser = G2UserSession.Current.UserCode;

            // OK is set only after every field is written, so a caller that sees OK can read a
            // complete Order.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void lkpCustomer_EditValueChanged(object sender, EventArgs e)
        {
            // Maps the chosen key back to its data-source row; Check and cmdOk_Click rely on this
            // field, not on the editor value.
            this._Customer = (SOLBENOCustomer)this.lkpCustomer.Properties.GetDataSourceRowByKeyValue(this.lkpCustomer.EditValue);
        }

        private void lkpWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            this._Pickup = (SOLBENOWarehouse)this.lkpWarehouse.Properties.GetDataSourceRowByKeyValue(this.lkpWarehouse.EditValue);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private ALLATRO.UI.Controls.LookUpEdit lkpCustomer;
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
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup that wires the lookups' change handlers and the buttons' click handlers;
        /// OnLoadEx replaces the date's preset value with the server time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lkpCustomer = new ALLATRO.UI.Controls.LookUpEdit(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.lkpCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBookingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lkpCustomer
            // 
            this.lkpCustomer.AllowNullInput = true;
            this.lkpCustomer.CodeField = null;
            this.lkpCustomer.EnterMoveNextControl = true;
            this.lkpCustomer.Location = new System.Drawing.Point(309, 12);
            this.lkpCustomer.MaxLength = 0;
            this.lkpCustomer.Name = "lkpCustomer";
            this.lkpCustomer.NameControl = null;
            this.lkpCustomer.NameField = null;
            this.lkpCustomer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCustomer.Properties.NullText = "";
            this.lkpCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpCustomer.ReadOnly = false;
            this.lkpCustomer.Size = new System.Drawing.Size(124, 21);
            this.lkpCustomer.TabIndex = 50;
            this.lkpCustomer.ValidateGroup = null;
            this.lkpCustomer.EditValueChanged += new System.EventHandler(this.lkpCustomer_EditValueChanged);
            // 
            // cmdNewVender
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdNewVender, false);
            this.AuthorizProvider.SetDescription(this.cmdNewVender, "");
            this.AuthorizProvider.SetID(this.cmdNewVender, "507A5BA7-76E0-4A8C-81A3-E8F7D9CE24C4");
            this.cmdNewVender.Location = new System.Drawing.Point(435, 12);
            this.cmdNewVender.Name = "cmdNewVender";
            this.AuthorizProvider.SetParent(this.cmdNewVender, "");
            this.cmdNewVender.ReadOnly = false;
            this.cmdNewVender.RightEnable = true;
            this.cmdNewVender.Size = new System.Drawing.Size(42, 22);
            this.cmdNewVender.TabIndex = 48;
            this.cmdNewVender.Text = "新增";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(249, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 16);
            this.label4.TabIndex = 49;
            this.label4.Text = "客户";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(-4, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 16);
            this.label1.TabIndex = 49;
            this.label1.Text = "出库日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dteBookingDate
            // 
            this.dteBookingDate.AllowNullInput = true;
            this.dteBookingDate.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.None;
            this.dteBookingDate.EditValue = new System.DateTime(2012, 12, 20, 0, 0, 0, 0);
            this.dteBookingDate.EnterMoveNextControl = true;
            this.dteBookingDate.Location = new System.Drawing.Point(69, 39);
            this.dteBookingDate.MaxLength = 0;
            this.dteBookingDate.Name = "dteBookingDate";
            this.dteBookingDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteBookingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBookingDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteBookingDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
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
            this.label2.Location = new System.Drawing.Point(-1, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.TabIndex = 49;
            this.label2.Text = "出库仓库";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkpWarehouse
            // 
            this.lkpWarehouse.AllowNullInput = true;
            this.lkpWarehouse.CodeField = null;
            this.lkpWarehouse.EnterMoveNextControl = true;
            this.lkpWarehouse.Location = new System.Drawing.Point(69, 12);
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
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            this.AuthorizProvider.SetDescription(this.cmdOk, "");
            this.AuthorizProvider.SetID(this.cmdOk, "3E805BE7-C014-4F79-BD72-ED8714CF15FF");
            this.cmdOk.Location = new System.Drawing.Point(323, 234);
            this.cmdOk.Name = "cmdOk";
            this.AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(75, 34);
            this.cmdOk.TabIndex = 53;
            this.cmdOk.Text = "确定";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            this.AuthorizProvider.SetDescription(this.cmdCancel, "");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AuthorizProvider.SetID(this.cmdCancel, "76DC8D18-4DE7-4D0D-AAF9-1747013C4ADE");
            this.cmdCancel.Location = new System.Drawing.Point(404, 234);
            this.cmdCancel.Name = "cmdCancel";
            this.AuthorizProvider.SetParent(this.cmdCancel, "");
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
            this.AuthorizProvider.SetAuthorizable(this.cmdNewWarehouse, false);
            this.AuthorizProvider.SetDescription(this.cmdNewWarehouse, "");
            this.AuthorizProvider.SetID(this.cmdNewWarehouse, "557FF850-EC44-4103-85A3-7EB2E8155941");
            this.cmdNewWarehouse.Location = new System.Drawing.Point(195, 11);
            this.cmdNewWarehouse.Name = "cmdNewWarehouse";
            this.AuthorizProvider.SetParent(this.cmdNewWarehouse, "");
            this.cmdNewWarehouse.ReadOnly = false;
            this.cmdNewWarehouse.RightEnable = true;
            this.cmdNewWarehouse.Size = new System.Drawing.Size(42, 22);
            this.cmdNewWarehouse.TabIndex = 48;
            this.cmdNewWarehouse.Text = "新增";
            this.cmdNewWarehouse.Click += new System.EventHandler(this.cmdNewWarehouse_Click);
            // 
            // frmSalesSubmit
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 277);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.dteBookingDate);
            this.Controls.Add(this.lkpWarehouse);
            this.Controls.Add(this.lkpCustomer);
            this.Controls.Add(this.cmdNewWarehouse);
            this.Controls.Add(this.cmdNewVender);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.AuthorizProvider.SetDescription(this, "");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmSalesSubmit";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "销售单提交";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBookingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
