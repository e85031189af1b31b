/*
 * Edits one FNChargeItem in a form. The constructor only stores the item. OnLoadEx fills the
 * payment-type lookup from PaymentTermViewProvide, then reassigns the item through ChargeItem,
 * whose setter binds the panel's controls to it. Saving calls SaveAll, shows a tip and raises
 * OnDataRefresh with the item. On close, DialogResult is OK only if the item is persistent, which
 * tells the caller whether it was stored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.Persistence;
using ALLATRO.UI.Controls;
using DevExpress.XtraGrid.Views.Base;
using FN.Entity;
using EVDEVIA.Client.Provider;
using ALLATRO.UI.Provider;

namespace EVDEVIA.Client
{
    public class frmFNChargeItem : FormEx
    {
        private System.ComponentModel.IContainer components = null;
         bool enableEdit;
        private ALLATRO.UI.Controls.GroupBox grpBasice;
        private ALLATRO.UI.Controls.Button cmdSave;
        private System.Windows.Forms.Panel panelEmployee;
        private ALLATRO.UI.Controls.Label lblCustomer;
        private ALLATRO.UI.Controls.TextEdit txtSummary;
        private ALLATRO.UI.Controls.Label lblCustomerName;
        private ALLATRO.UI.Controls.Label lblPaymentType;
        private ALLATRO.UI.Controls.Label lblOperateDate;
        private ALLATRO.UI.Controls.Label lblRealAmount;
        private ALLATRO.UI.Controls.Label lblSummary;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.ButtonEdit bteMaintainer;
        private ALLATRO.UI.Controls.TextEdit txtCustomerName;
        private ALLATRO.UI.Controls.DateEdit dteOperateDate;
        private ALLATRO.UI.Controls.TextEdit txtRealAmount;
        private ALLATRO.UI.Controls.LookUpEdit lkpPaymentType;
        /// <summary>
        /// Backing delegate for OnDataRefresh. Every call site checks it for null first, since it
        /// stays null until someone subscribes.
        /// </summary>
        private PropertyValueChangeEventHandle h;
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }



        /// <summary>
        /// Explicit accessors keep the handlers in h, so the class can raise the event by invoking
        /// h directly.
        /// </summary>
        public event PropertyValueChangeEventHandle OnDataRefresh
        {
            add { h += value; }
            remove { h -= value; }
        }
        /// <summary>
        /// The enableEdit argument is not stored; it shadows the field, which keeps its default of
        /// false.
        /// </summary>
        /// <summary>A new charge item (the menu opens the form this way).</summary>
        public frmFNChargeItem()
            : this(new FNChargeItem(), true)
        {
        }

        public frmFNChargeItem(FNChargeItem ChargeItem, bool enableEdit)
        {
            InitializeComponent();
            // Binding is deferred to OnLoadEx, which sets up the lookup source before assigning
            // ChargeItem.
            entity = ChargeItem;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Runs before the ChargeItem assignment below, so the lookup is set up before the
            // controls are bound.
            BasicProvide.BeginSetLoopUpEdit<PaymentTermViewProvide>(this, this.lkpPaymentType, false, false);
            // Assigning entity to itself goes through the setter, and the setter performs the
            // binding.
            this.ChargeItem = entity;
        }
        private void OnNew(object sender, EventArgs e)
        {
        }

        #region 属性 Public Property
        private FN.Entity.FNChargeItem entity;
        public FN.Entity.FNChargeItem ChargeItem
        {
            get
            {
                return entity;
            }
            set
            {
                entity = value;
                // Binds only a non-null item that is not yet persistent. A new FNChargeItem from
                // the default constructor is bound; an item that is already stored is not bound
                // here.
                if (this.entity != null)
                    if (!this.entity.IsPersistent)
                        this.BindingDatasource(this.entity);
            }
        }

        public bool CanUpdate
        {
            get
            {
                // cmdSave is registered as authorizable in InitializeComponent, and this reads its
                // RightEnable flag.
                return this.cmdSave.RightEnable;
            }
        }

        #endregion
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Set after base.OnClosed from the item's state. A new item closed without saving
            // gives Cancel; one saved through cmdSave_Click gives OK.
            if (this.ChargeItem != null && this.ChargeItem.IsPersistent)
                base.DialogResult = DialogResult.OK;
            else
                base.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// All editors sit in panelEmployee, and BindingDatasource binds that panel's Controls
        /// collection. A control moved out of the panel would no longer be bound.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpBasice = new ALLATRO.UI.Controls.GroupBox(this.components);
            this.panelEmployee = new System.Windows.Forms.Panel();
            this.lkpPaymentType = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.txtRealAmount = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteOperateDate = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtCustomerName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.bteMaintainer = new ALLATRO.UI.Controls.ButtonEdit(this.components);
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.cmdSave = new ALLATRO.UI.Controls.Button();
            this.lblCustomer = new ALLATRO.UI.Controls.Label(this.components);
            this.txtSummary = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lblCustomerName = new ALLATRO.UI.Controls.Label(this.components);
            this.lblPaymentType = new ALLATRO.UI.Controls.Label(this.components);
            this.lblOperateDate = new ALLATRO.UI.Controls.Label(this.components);
            this.lblRealAmount = new ALLATRO.UI.Controls.Label(this.components);
            this.lblSummary = new ALLATRO.UI.Controls.Label(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBasice)).BeginInit();
            this.grpBasice.SuspendLayout();
            this.panelEmployee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOperateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaintainer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBasice
            // 
            this.grpBasice.Controls.Add(this.panelEmployee);
            this.grpBasice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBasice.Location = new System.Drawing.Point(0, 0);
            this.grpBasice.Name = "grpBasice";
            this.grpBasice.Size = new System.Drawing.Size(927, 409);
            this.grpBasice.TabIndex = 1;
            this.grpBasice.Text = "基本信息";
            // 
            // panelEmployee
            // 
            this.panelEmployee.AutoScroll = true;
            this.panelEmployee.Controls.Add(this.lkpPaymentType);
            this.panelEmployee.Controls.Add(this.txtRealAmount);
            this.panelEmployee.Controls.Add(this.dteOperateDate);
            this.panelEmployee.Controls.Add(this.txtCustomerName);
            this.panelEmployee.Controls.Add(this.bteMaintainer);
            this.panelEmployee.Controls.Add(this.cmdClose);
            this.panelEmployee.Controls.Add(this.cmdSave);
            this.panelEmployee.Controls.Add(this.lblCustomer);
            this.panelEmployee.Controls.Add(this.txtSummary);
            this.panelEmployee.Controls.Add(this.lblCustomerName);
            this.panelEmployee.Controls.Add(this.lblPaymentType);
            this.panelEmployee.Controls.Add(this.lblOperateDate);
            this.panelEmployee.Controls.Add(this.lblRealAmount);
            this.panelEmployee.Controls.Add(this.lblSummary);
            this.panelEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEmployee.Location = new System.Drawing.Point(2, 21);
            this.panelEmployee.Name = "panelEmployee";
            this.panelEmployee.Size = new System.Drawing.Size(923, 386);
            this.panelEmployee.TabIndex = 72;
            // 
            // lkpPaymentType
            // 
            this.lkpPaymentType.AllowNullInput = true;
            this.lkpPaymentType.CodeField = null;
            this.lkpPaymentType.EnterMoveNextControl = true;
            this.lkpPaymentType.Location = new System.Drawing.Point(79, 133);
            this.lkpPaymentType.MaxLength = 0;
            this.lkpPaymentType.Name = "lkpPaymentType";
            this.lkpPaymentType.NameControl = null;
            this.lkpPaymentType.NameField = null;
            this.lkpPaymentType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpPaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPaymentType.Properties.NullText = "";
            this.lkpPaymentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpPaymentType.ReadOnly = false;
            this.lkpPaymentType.Size = new System.Drawing.Size(160, 21);
            this.lkpPaymentType.TabIndex = 75;
            this.lkpPaymentType.ValidateGroup = null;
            // 
            // txtRealAmount
            // 
            this.txtRealAmount.AllowNullInput = true;
            this.txtRealAmount.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Numeric;
            this.txtRealAmount.EnterMoveNextControl = true;
            this.txtRealAmount.Location = new System.Drawing.Point(79, 109);
            this.txtRealAmount.MaxLength = 0;
            this.txtRealAmount.Name = "txtRealAmount";
            this.txtRealAmount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtRealAmount.ReadOnly = false;
            this.txtRealAmount.Size = new System.Drawing.Size(160, 21);
            this.txtRealAmount.TabIndex = 74;
            this.txtRealAmount.ValidateGroup = null;
            // 
            // dteOperateDate
            // 
            this.dteOperateDate.AllowNullInput = true;
            this.dteOperateDate.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTimeMask;
            this.dteOperateDate.EditValue = new System.DateTime(((long)(0)));
            this.dteOperateDate.EnterMoveNextControl = true;
            this.dteOperateDate.Location = new System.Drawing.Point(79, 61);
            this.dteOperateDate.MaxLength = 0;
            this.dteOperateDate.Name = "dteOperateDate";
            this.dteOperateDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteOperateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteOperateDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteOperateDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteOperateDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteOperateDate.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteOperateDate.Properties.NullText = "____-__-__";
            this.dteOperateDate.ReadOnly = false;
            this.dteOperateDate.Size = new System.Drawing.Size(160, 21);
            this.dteOperateDate.TabIndex = 73;
            this.dteOperateDate.ValidateGroup = null;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.AllowNullInput = true;
            this.txtCustomerName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtCustomerName.EnterMoveNextControl = true;
            this.txtCustomerName.Location = new System.Drawing.Point(79, 37);
            this.txtCustomerName.MaxLength = 0;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCustomerName.ReadOnly = false;
            this.txtCustomerName.Size = new System.Drawing.Size(160, 21);
            this.txtCustomerName.TabIndex = 72;
            this.txtCustomerName.ValidateGroup = null;
            // 
            // bteMaintainer
            // 
            this.bteMaintainer.AllowNullInput = true;
            this.bteMaintainer.BindingEntity = null;
            this.bteMaintainer.CodeField = null;
            this.bteMaintainer.EnterMoveNextControl = true;
            this.bteMaintainer.Location = new System.Drawing.Point(79, 13);
            this.bteMaintainer.MaxLength = 0;
            this.bteMaintainer.NamceField = null;
            this.bteMaintainer.Name = "bteMaintainer";
            this.bteMaintainer.NameControl = null;
            this.bteMaintainer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.bteMaintainer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteMaintainer.ReadOnly = false;
            this.bteMaintainer.Size = new System.Drawing.Size(160, 21);
            this.bteMaintainer.TabIndex = 71;
            this.bteMaintainer.ValidateGroup = null;
            // 
            // cmdClose
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "EC7039F5-9B14-4F5C-8263-524FAE118CB2");
            this.cmdClose.Location = new System.Drawing.Point(402, 302);
            this.cmdClose.Name = "cmdClose";
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(100, 24);
            this.cmdClose.TabIndex = 0;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdSave
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdSave, true);
            this.AuthorizProvider.SetDescription(this.cmdSave, "");
            this.AuthorizProvider.SetID(this.cmdSave, "AEEC5784-D994-4A2F-BA56-539C87B14EDC");
            this.cmdSave.Location = new System.Drawing.Point(282, 302);
            this.cmdSave.Name = "cmdSave";
            this.AuthorizProvider.SetParent(this.cmdSave, "");
            this.cmdSave.ReadOnly = false;
            this.cmdSave.RightEnable = true;
            this.cmdSave.Size = new System.Drawing.Size(75, 24);
            this.cmdSave.TabIndex = 0;
            this.cmdSave.Text = "保存数据";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.ForeColor = System.Drawing.Color.SandyBrown;
            this.lblCustomer.Location = new System.Drawing.Point(18, 16);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(55, 14);
            this.lblCustomer.TabIndex = 61;
            this.lblCustomer.Text = "客户编码";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSummary
            // 
            this.txtSummary.AllowNullInput = true;
            this.txtSummary.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtSummary.EnterMoveNextControl = true;
            this.txtSummary.Location = new System.Drawing.Point(79, 85);
            this.txtSummary.MaxLength = 0;
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtSummary.ReadOnly = false;
            this.txtSummary.Size = new System.Drawing.Size(434, 21);
            this.txtSummary.TabIndex = 10;
            this.txtSummary.ValidateGroup = null;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerName.ForeColor = System.Drawing.Color.SandyBrown;
            this.lblCustomerName.Location = new System.Drawing.Point(42, 40);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(31, 14);
            this.lblCustomerName.TabIndex = 63;
            this.lblCustomerName.Text = "姓名";
            this.lblCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentType.ForeColor = System.Drawing.Color.SandyBrown;
            this.lblPaymentType.Location = new System.Drawing.Point(18, 138);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(55, 14);
            this.lblPaymentType.TabIndex = 70;
            this.lblPaymentType.Text = "收款方式";
            this.lblPaymentType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOperateDate
            // 
            this.lblOperateDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperateDate.ForeColor = System.Drawing.Color.SandyBrown;
            this.lblOperateDate.Location = new System.Drawing.Point(10, 64);
            this.lblOperateDate.Name = "lblOperateDate";
            this.lblOperateDate.Size = new System.Drawing.Size(63, 18);
            this.lblOperateDate.TabIndex = 64;
            this.lblOperateDate.Text = "日期";
            this.lblOperateDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRealAmount
            // 
            this.lblRealAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRealAmount.ForeColor = System.Drawing.Color.SandyBrown;
            this.lblRealAmount.Location = new System.Drawing.Point(18, 112);
            this.lblRealAmount.Name = "lblRealAmount";
            this.lblRealAmount.Size = new System.Drawing.Size(55, 14);
            this.lblRealAmount.TabIndex = 64;
            this.lblRealAmount.Text = "实收金额";
            this.lblRealAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSummary
            // 
            this.lblSummary.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummary.ForeColor = System.Drawing.Color.SandyBrown;
            this.lblSummary.Location = new System.Drawing.Point(18, 88);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(55, 14);
            this.lblSummary.TabIndex = 64;
            this.lblSummary.Text = "摘要";
            this.lblSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmFNChargeItem
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(927, 409);
            this.Controls.Add(this.grpBasice);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "B901F361-1F15-41BC-AA05-4772FA20DEAC");
            this.Name = "frmFNChargeItem";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "收支款单登记";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBasice)).EndInit();
            this.grpBasice.ResumeLayout(false);
            this.panelEmployee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpPaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOperateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaintainer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #region Events

   
        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (!this.ChargeItem.IsPersistent)
            {
                
            }
            // ChargeItem must be non-null here, because it is dereferenced without a check.
            this.ChargeItem.SaveAll();

            base.ShowAutoHideTips("保存成功!");
            // Listeners get the saved item as the first argument; the other three arguments are
            // null in this call.
            if (this.h != null)
                this.h(this.ChargeItem, null, null, null);
            

        }
        #endregion
        private void BindingDatasource(FN.Entity.FNChargeItem item)
        {
            // Binds every control in panelEmployee against the FNChargeItem type and the given
            // item.
            this.Binding(this.panelEmployee.Controls, typeof(FN.Entity.FNChargeItem), item, true);
        }

        private void ShowTrainingInfo(FN.Entity.FNChargeItem t)
        {
           
        }
        //审核
        private void cmdApproval_Click(object sender, EventArgs e)
        {
          
        }

        //新增培训记录
        private void cmdAddTrainingTerm_Click(object sender, EventArgs e)
        {
            // A persistent item is required; otherwise a message box is shown.
            if (this.ChargeItem != null && this.ChargeItem.IsPersistent)
            {
              
            }
            else
            {
                MessageBox.Show("当前员工数据未保存，请先保存数据后再添加培训记录。");
            }
        }
        //删除培训记录
        private void cmdDeleteTrainingTerm_Click(object sender, EventArgs e)
        {
            
        }

       
        private void viewTrainingRecord_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
           
        }
        //取消审核
        private void cmdUnApproval_Click(object sender, EventArgs e)
        {
            
            this.ChargeItem.Save();
            if (this.h != null)
                this.h(this.ChargeItem, null, null, null);
            
            base.ShowAutoHideTips("取消审核成功!");
            // Rebinds after saving so the controls show the item. Unlike the ChargeItem setter,
            // this binds whether or not the item is persistent.
            this.BindingDatasource(this.ChargeItem);
        }
        //撤销
        private void cmdCancelOperation_Click(object sender, EventArgs e)
        {
            // Uses Save rather than SaveAll and raises OnDataRefresh, but shows no tip and does
            // not rebind.
            this.ChargeItem.Save();
            if (this.h != null)
                this.h(this.ChargeItem, null, null, null);
        }
        //审核培训记录
        private void cmdApprovalTrainingTerm_Click(object sender, EventArgs e)
        {
       
        }

        //取消审核培训记录
        private void cmdUnApprovalTrainingRecord_Click(object sender, EventArgs e)
        {
           
        }



        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Closing runs OnClosed, which sets DialogResult from the item's persistence.
            this.Close();
        }


    }
}
