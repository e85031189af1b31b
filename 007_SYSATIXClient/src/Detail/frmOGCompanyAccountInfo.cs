/*
 * Shows one OGCompanyAccountInfo entity in a two-column grid of labelled editors and reports the
 * user's choice through DialogResult. A caller passes the entity and an edit flag to the
 * constructor, and both only take effect when the form loads. On load, an entity that is not yet
 * persistent gets creator and last-updater stamps from the current user session. The form then
 * binds its editors to the entity and sets up the company-code lookup from Dealer1Provider. The OK
 * and close buttons each set a DialogResult and close the form.
 */
#region Using Namespace


using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion Using Namespace 

namespace SYSATIX.Client.Detail
{
    /// <summary>
    /// FormEx OGCompanyAccountInfo明细基类
    /// </summary>
    public class frmOGCompanyAccountInfo : FormEx
    {
        #region private Fields/属性
        /// <summary>
        /// Passed to Binding in OnLoadEx, so it must be set before the form loads to have any
        /// effect.
        /// </summary>
        private bool enableEdit = false;
        /// <summary>
        /// When null, OnLoadEx skips both the audit stamping and the binding.
        /// </summary>
        private BRAMENEX.Entity.OGCompanyAccountInfo entity = null;
        #endregion


        #region IDE设计
        /// <summary>
        /// Leaves Entity null, so the editors stay unbound unless Entity is assigned before the
        /// form loads.
        /// </summary>
        public frmOGCompanyAccountInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the arguments; nothing is bound until OnLoadEx runs.
        /// </summary>
        public frmOGCompanyAccountInfo(BRAMENEX.Entity.OGCompanyAccountInfo entity, bool enableEdit)
        {
        //基本控件设置
        InitializeComponent();

        //基本控件赋值
        this.Entity = entity;
        EnableEdit = enableEdit;
        }
        #endregion

        #region public Properties
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        public BRAMENEX.Entity.OGCompanyAccountInfo Entity
        {
            get{ return entity; }
            set{ entity = value;}
        }

        #endregion

        #region private Events
        /// <summary>
        /// OnLoadEx
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // Stamping needs a non-null, non-persistent entity and an active session. Each field
            // is written only if the entity's persistence info declares that property, so an
            // entity without a given audit column is left unchanged there. The create and
            // last-update fields get the same user and office codes. Their times come from two
            // separate DateTime.Now calls.
            if (this.Entity != null && this.Entity.IsPersistent == false && G2UserSession.GetUserSession() != null)
            {
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);

            }
            // Runs after the stamping, so the stamped values are in place before the editors are
            // bound.
            if (Entity != null) Binding(this.Controls, typeof(BRAMENEX.Entity.OGCompanyAccountInfo), Entity,EnableEdit);
            // Runs even when Entity is null, so the lookup is filled whether or not the form is
            // bound.
            BasicProvide.BeginSetLoopUpEdit(this,typeof(SYSATIX.Client.Provider.Dealer1Provider), lkpCompanyCode,true,true);

        }

        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Sets None rather than OK, so a caller testing for OK treats closing as not confirmed.
        /// </summary>
        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }
        #endregion

        #region 生成固定代码组件及函数
		private ALLATRO.UI.Controls.Button cmdOk;
		private ALLATRO.UI.Controls.Button cmdClose;
		private ALLATRO.UI.Controls.Label labelCompanyCode;
		private ALLATRO.UI.Controls.Label labelDepositaryBank;
		private ALLATRO.UI.Controls.Label labelBankAccount;
		private ALLATRO.UI.Controls.Label labelTaxRegistration;
		private ALLATRO.UI.Controls.Label labelTaxableNature;
		private ALLATRO.UI.Controls.Label labelServiceTerms;
		private ALLATRO.UI.Controls.Label labelPaymentTerms;
		private ALLATRO.UI.Controls.Label labelCreditRank;
		private ALLATRO.UI.Controls.Label labelLineOfCredit;
		private ALLATRO.UI.Controls.Label labelLastTradeDate;
		private ALLATRO.UI.Controls.Label labelLastPaymentDate;
		private ALLATRO.UI.Controls.Label labelTradeStatus;
		private ALLATRO.UI.Controls.Label labelSalesOffice;
		private ALLATRO.UI.Controls.Label labelRebatePoint;
		private ALLATRO.UI.Controls.Label labelServiceChargeBalance;
		private ALLATRO.UI.Controls.LookUpEdit lkpCompanyCode;
		private ALLATRO.UI.Controls.TextEdit txtDepositaryBank;
		private ALLATRO.UI.Controls.TextEdit txtBankAccount;
		private ALLATRO.UI.Controls.TextEdit txtTaxRegistration;
		private ALLATRO.UI.Controls.TextEdit txtTaxableNature;
		private ALLATRO.UI.Controls.TextEdit txtServiceTerms;
		private ALLATRO.UI.Controls.TextEdit txtPaymentTerms;
		private ALLATRO.UI.Controls.SpinEdit spiCreditRank;
		private ALLATRO.UI.Controls.TextEdit txtLineOfCredit;
		private ALLATRO.UI.Controls.DateEdit dteLastTradeDate;
		private ALLATRO.UI.Controls.DateEdit dteLastPaymentDate;
		private ALLATRO.UI.Controls.TextEdit txtTradeStatus;
        private ALLATRO.UI.Controls.CheckEdit chkNeedCheck4Credit;
		private ALLATRO.UI.Controls.TextEdit txtSalesOffice;
		private ALLATRO.UI.Controls.SpinEdit spiRebatePoint;
		private ALLATRO.UI.Controls.SpinEdit spiServiceChargeBalance;
            /// <summary>
            /// Holds components created by the designer; Dispose releases them.
            /// </summary>
            private System.ComponentModel.IContainer components = null;

         protected override void Dispose(bool disposing)
         {
             if (disposing)
             {
                 if (components != null)
                     components.Dispose();
             }

             base.Dispose(disposing);
         }

		/// <summary>
		/// Called by both constructors. BeginInit and EndInit bracket the editor setup so property
		/// changes are applied together. Controls sit in two columns, labels at x 10 and 308 and
		/// editors at 148 and 446, with rows 22 pixels apart starting at y 17. The OK and close
		/// buttons are anchored to the bottom-right.
		/// </summary>
		protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOGCompanyAccountInfo));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelCompanyCode = new ALLATRO.UI.Controls.Label();
            this.labelDepositaryBank = new ALLATRO.UI.Controls.Label();
            this.labelBankAccount = new ALLATRO.UI.Controls.Label();
            this.labelTaxRegistration = new ALLATRO.UI.Controls.Label();
            this.labelTaxableNature = new ALLATRO.UI.Controls.Label();
            this.labelServiceTerms = new ALLATRO.UI.Controls.Label();
            this.labelPaymentTerms = new ALLATRO.UI.Controls.Label();
            this.labelCreditRank = new ALLATRO.UI.Controls.Label();
            this.labelLineOfCredit = new ALLATRO.UI.Controls.Label();
            this.labelLastTradeDate = new ALLATRO.UI.Controls.Label();
            this.labelLastPaymentDate = new ALLATRO.UI.Controls.Label();
            this.labelTradeStatus = new ALLATRO.UI.Controls.Label();
            this.labelSalesOffice = new ALLATRO.UI.Controls.Label();
            this.labelRebatePoint = new ALLATRO.UI.Controls.Label();
            this.labelServiceChargeBalance = new ALLATRO.UI.Controls.Label();
            this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtDepositaryBank = new ALLATRO.UI.Controls.TextEdit();
            this.txtBankAccount = new ALLATRO.UI.Controls.TextEdit();
            this.txtTaxRegistration = new ALLATRO.UI.Controls.TextEdit();
            this.txtTaxableNature = new ALLATRO.UI.Controls.TextEdit();
            this.txtServiceTerms = new ALLATRO.UI.Controls.TextEdit();
            this.txtPaymentTerms = new ALLATRO.UI.Controls.TextEdit();
            this.spiCreditRank = new ALLATRO.UI.Controls.SpinEdit();
            this.txtLineOfCredit = new ALLATRO.UI.Controls.TextEdit();
            this.dteLastTradeDate = new ALLATRO.UI.Controls.DateEdit();
            this.dteLastPaymentDate = new ALLATRO.UI.Controls.DateEdit();
            this.txtTradeStatus = new ALLATRO.UI.Controls.TextEdit();
            this.chkNeedCheck4Credit = new ALLATRO.UI.Controls.CheckEdit();
            this.txtSalesOffice = new ALLATRO.UI.Controls.TextEdit();
            this.spiRebatePoint = new ALLATRO.UI.Controls.SpinEdit();
            this.spiServiceChargeBalance = new ALLATRO.UI.Controls.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepositaryBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegistration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxableNature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiCreditRank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineOfCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastTradeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastPaymentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNeedCheck4Credit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiRebatePoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiServiceChargeBalance.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCompanyCode
            // 
            this.labelCompanyCode.AutoSize = false;
            this.labelCompanyCode.Location = new System.Drawing.Point(10, 17);
            this.labelCompanyCode.Name = "labelCompanyCode";
            this.labelCompanyCode.Size = new System.Drawing.Size(128, 16);
            this.labelCompanyCode.TabIndex = 1;
            this.labelCompanyCode.Text = "客户代码";
            this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCompanyCode);
            // 
            // labelDepositaryBank
            // 
            this.labelDepositaryBank.AutoSize = false;
            this.labelDepositaryBank.Location = new System.Drawing.Point(308, 17);
            this.labelDepositaryBank.Name = "labelDepositaryBank";
            this.labelDepositaryBank.Size = new System.Drawing.Size(128, 16);
            this.labelDepositaryBank.TabIndex = 3;
            this.labelDepositaryBank.Text = "开户银行";
            this.labelDepositaryBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDepositaryBank);
            // 
            // labelBankAccount
            // 
            this.labelBankAccount.AutoSize = false;
            this.labelBankAccount.Location = new System.Drawing.Point(10, 39);
            this.labelBankAccount.Name = "labelBankAccount";
            this.labelBankAccount.Size = new System.Drawing.Size(128, 16);
            this.labelBankAccount.TabIndex = 5;
            this.labelBankAccount.Text = "银行帐号";
            this.labelBankAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelBankAccount);
            // 
            // labelTaxRegistration
            // 
            this.labelTaxRegistration.AutoSize = false;
            this.labelTaxRegistration.Location = new System.Drawing.Point(308, 39);
            this.labelTaxRegistration.Name = "labelTaxRegistration";
            this.labelTaxRegistration.Size = new System.Drawing.Size(128, 16);
            this.labelTaxRegistration.TabIndex = 7;
            this.labelTaxRegistration.Text = "税务登记号";
            this.labelTaxRegistration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTaxRegistration);
            // 
            // labelTaxableNature
            // 
            this.labelTaxableNature.AutoSize = false;
            this.labelTaxableNature.Location = new System.Drawing.Point(10, 61);
            this.labelTaxableNature.Name = "labelTaxableNature";
            this.labelTaxableNature.Size = new System.Drawing.Size(128, 16);
            this.labelTaxableNature.TabIndex = 9;
            this.labelTaxableNature.Text = "纳税性质";
            this.labelTaxableNature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTaxableNature);
            // 
            // labelServiceTerms
            // 
            this.labelServiceTerms.AutoSize = false;
            this.labelServiceTerms.Location = new System.Drawing.Point(308, 61);
            this.labelServiceTerms.Name = "labelServiceTerms";
            this.labelServiceTerms.Size = new System.Drawing.Size(128, 16);
            this.labelServiceTerms.TabIndex = 11;
            this.labelServiceTerms.Text = "发货方式";
            this.labelServiceTerms.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelServiceTerms);
            // 
            // labelPaymentTerms
            // 
            this.labelPaymentTerms.AutoSize = false;
            this.labelPaymentTerms.Location = new System.Drawing.Point(10, 83);
            this.labelPaymentTerms.Name = "labelPaymentTerms";
            this.labelPaymentTerms.Size = new System.Drawing.Size(128, 16);
            this.labelPaymentTerms.TabIndex = 13;
            this.labelPaymentTerms.Text = "付款条件";
            this.labelPaymentTerms.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPaymentTerms);
            // 
            // labelCreditRank
            // 
            this.labelCreditRank.AutoSize = false;
            this.labelCreditRank.Location = new System.Drawing.Point(308, 83);
            this.labelCreditRank.Name = "labelCreditRank";
            this.labelCreditRank.Size = new System.Drawing.Size(128, 16);
            this.labelCreditRank.TabIndex = 15;
            this.labelCreditRank.Text = "信用等级";
            this.labelCreditRank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreditRank);
            // 
            // labelLineOfCredit
            // 
            this.labelLineOfCredit.AutoSize = false;
            this.labelLineOfCredit.Location = new System.Drawing.Point(10, 105);
            this.labelLineOfCredit.Name = "labelLineOfCredit";
            this.labelLineOfCredit.Size = new System.Drawing.Size(128, 16);
            this.labelLineOfCredit.TabIndex = 17;
            this.labelLineOfCredit.Text = "信用额度";
            this.labelLineOfCredit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLineOfCredit);
            // 
            // labelLastTradeDate
            // 
            this.labelLastTradeDate.AutoSize = false;
            this.labelLastTradeDate.Location = new System.Drawing.Point(308, 105);
            this.labelLastTradeDate.Name = "labelLastTradeDate";
            this.labelLastTradeDate.Size = new System.Drawing.Size(128, 16);
            this.labelLastTradeDate.TabIndex = 19;
            this.labelLastTradeDate.Text = "最近交易日期";
            this.labelLastTradeDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastTradeDate);
            // 
            // labelLastPaymentDate
            // 
            this.labelLastPaymentDate.AutoSize = false;
            this.labelLastPaymentDate.Location = new System.Drawing.Point(10, 127);
            this.labelLastPaymentDate.Name = "labelLastPaymentDate";
            this.labelLastPaymentDate.Size = new System.Drawing.Size(128, 16);
            this.labelLastPaymentDate.TabIndex = 21;
            this.labelLastPaymentDate.Text = "最近付款日期";
            this.labelLastPaymentDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastPaymentDate);
            // 
            // labelTradeStatus
            // 
            this.labelTradeStatus.AutoSize = false;
            this.labelTradeStatus.Location = new System.Drawing.Point(308, 127);
            this.labelTradeStatus.Name = "labelTradeStatus";
            this.labelTradeStatus.Size = new System.Drawing.Size(128, 16);
            this.labelTradeStatus.TabIndex = 23;
            this.labelTradeStatus.Text = "客户交易状态";
            this.labelTradeStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTradeStatus);
            // 
            // labelSalesOffice
            // 
            this.labelSalesOffice.AutoSize = false;
            this.labelSalesOffice.Location = new System.Drawing.Point(308, 149);
            this.labelSalesOffice.Name = "labelSalesOffice";
            this.labelSalesOffice.Size = new System.Drawing.Size(128, 16);
            this.labelSalesOffice.TabIndex = 27;
            this.labelSalesOffice.Text = "销售额所属机构";
            this.labelSalesOffice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSalesOffice);
            // 
            // labelRebatePoint
            // 
            this.labelRebatePoint.AutoSize = false;
            this.labelRebatePoint.Location = new System.Drawing.Point(10, 171);
            this.labelRebatePoint.Name = "labelRebatePoint";
            this.labelRebatePoint.Size = new System.Drawing.Size(128, 16);
            this.labelRebatePoint.TabIndex = 29;
            this.labelRebatePoint.Text = "返利单位";
            this.labelRebatePoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRebatePoint);
            // 
            // labelServiceChargeBalance
            // 
            this.labelServiceChargeBalance.AutoSize = false;
            this.labelServiceChargeBalance.Location = new System.Drawing.Point(308, 171);
            this.labelServiceChargeBalance.Name = "labelServiceChargeBalance";
            this.labelServiceChargeBalance.Size = new System.Drawing.Size(128, 16);
            this.labelServiceChargeBalance.TabIndex = 31;
            this.labelServiceChargeBalance.Text = "服务费用余额";
            this.labelServiceChargeBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelServiceChargeBalance);
            // 
            // lkpCompanyCode
            // 
            this.lkpCompanyCode.Location = new System.Drawing.Point(148, 12);
            this.lkpCompanyCode.Name = "lkpCompanyCode";
            this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCompanyCode.ReadOnly = false;
            this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);
            this.lkpCompanyCode.TabIndex = 2;
            this.Controls.Add(this.lkpCompanyCode);
            // 
            // txtDepositaryBank
            // 
            this.txtDepositaryBank.Location = new System.Drawing.Point(446, 12);
            this.txtDepositaryBank.Name = "txtDepositaryBank";
            this.txtDepositaryBank.ReadOnly = false;
            this.txtDepositaryBank.Size = new System.Drawing.Size(160, 160);
            this.txtDepositaryBank.TabIndex = 4;
            this.Controls.Add(this.txtDepositaryBank);
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.Location = new System.Drawing.Point(148, 34);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.ReadOnly = false;
            this.txtBankAccount.Size = new System.Drawing.Size(160, 160);
            this.txtBankAccount.TabIndex = 6;
            this.Controls.Add(this.txtBankAccount);
            // 
            // txtTaxRegistration
            // 
            this.txtTaxRegistration.Location = new System.Drawing.Point(446, 34);
            this.txtTaxRegistration.Name = "txtTaxRegistration";
            this.txtTaxRegistration.ReadOnly = false;
            this.txtTaxRegistration.Size = new System.Drawing.Size(160, 160);
            this.txtTaxRegistration.TabIndex = 8;
            this.Controls.Add(this.txtTaxRegistration);
            // 
            // txtTaxableNature
            // 
            this.txtTaxableNature.Location = new System.Drawing.Point(148, 56);
            this.txtTaxableNature.Name = "txtTaxableNature";
            this.txtTaxableNature.ReadOnly = false;
            this.txtTaxableNature.Size = new System.Drawing.Size(160, 160);
            this.txtTaxableNature.TabIndex = 10;
            this.Controls.Add(this.txtTaxableNature);
            // 
            // txtServiceTerms
            // 
            this.txtServiceTerms.Location = new System.Drawing.Point(446, 56);
            this.txtServiceTerms.Name = "txtServiceTerms";
            this.txtServiceTerms.ReadOnly = false;
            this.txtServiceTerms.Size = new System.Drawing.Size(160, 160);
            this.txtServiceTerms.TabIndex = 12;
            this.Controls.Add(this.txtServiceTerms);
            // 
            // txtPaymentTerms
            // 
            this.txtPaymentTerms.Location = new System.Drawing.Point(148, 78);
            this.txtPaymentTerms.Name = "txtPaymentTerms";
            this.txtPaymentTerms.ReadOnly = false;
            this.txtPaymentTerms.Size = new System.Drawing.Size(160, 160);
            this.txtPaymentTerms.TabIndex = 14;
            this.Controls.Add(this.txtPaymentTerms);
            // 
            // spiCreditRank
            // 
            this.spiCreditRank.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiCreditRank.Location = new System.Drawing.Point(446, 78);
            this.spiCreditRank.Name = "spiCreditRank";
            this.spiCreditRank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiCreditRank.ReadOnly = false;
            this.spiCreditRank.Size = new System.Drawing.Size(160, 160);
            this.spiCreditRank.TabIndex = 16;
            this.Controls.Add(this.spiCreditRank);
            // 
            // txtLineOfCredit
            // 
            this.txtLineOfCredit.Location = new System.Drawing.Point(148, 100);
            this.txtLineOfCredit.Name = "txtLineOfCredit";
            this.txtLineOfCredit.ReadOnly = false;
            this.txtLineOfCredit.Size = new System.Drawing.Size(160, 160);
            this.txtLineOfCredit.TabIndex = 18;
            this.Controls.Add(this.txtLineOfCredit);
            // 
            // dteLastTradeDate
            // 
            this.dteLastTradeDate.Location = new System.Drawing.Point(446, 100);
            this.dteLastTradeDate.Name = "dteLastTradeDate";
            this.dteLastTradeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastTradeDate.ReadOnly = false;
            this.dteLastTradeDate.Size = new System.Drawing.Size(160, 160);
            this.dteLastTradeDate.TabIndex = 20;
            this.Controls.Add(this.dteLastTradeDate);
            // 
            // dteLastPaymentDate
            // 
            this.dteLastPaymentDate.Location = new System.Drawing.Point(148, 122);
            this.dteLastPaymentDate.Name = "dteLastPaymentDate";
            this.dteLastPaymentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastPaymentDate.ReadOnly = false;
            this.dteLastPaymentDate.Size = new System.Drawing.Size(160, 160);
            this.dteLastPaymentDate.TabIndex = 22;
            this.Controls.Add(this.dteLastPaymentDate);
            // 
            // txtTradeStatus
            // 
            this.txtTradeStatus.Location = new System.Drawing.Point(446, 122);
            this.txtTradeStatus.Name = "txtTradeStatus";
            this.txtTradeStatus.ReadOnly = false;
            this.txtTradeStatus.Size = new System.Drawing.Size(160, 160);
            this.txtTradeStatus.TabIndex = 24;
            this.Controls.Add(this.txtTradeStatus);
            // 
            // chkNeedCheck4Credit
            // 
            this.chkNeedCheck4Credit.Location = new System.Drawing.Point(148, 144);
            this.chkNeedCheck4Credit.Name = "chkNeedCheck4Credit";
            this.chkNeedCheck4Credit.Properties.Caption = "是否检查信用额度";
            this.chkNeedCheck4Credit.ReadOnly = false;
            this.chkNeedCheck4Credit.Size = new System.Drawing.Size(160, 160);
            this.chkNeedCheck4Credit.TabIndex = 26;
            this.chkNeedCheck4Credit.Text = "是否检查信用额度";
            this.Controls.Add(this.chkNeedCheck4Credit);
            // 
            // txtSalesOffice
            // 
            this.txtSalesOffice.Location = new System.Drawing.Point(446, 144);
            this.txtSalesOffice.Name = "txtSalesOffice";
            this.txtSalesOffice.ReadOnly = false;
            this.txtSalesOffice.Size = new System.Drawing.Size(160, 160);
            this.txtSalesOffice.TabIndex = 28;
            this.Controls.Add(this.txtSalesOffice);
            // 
            // spiRebatePoint
            // 
            this.spiRebatePoint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiRebatePoint.Location = new System.Drawing.Point(148, 166);
            this.spiRebatePoint.Name = "spiRebatePoint";
            this.spiRebatePoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiRebatePoint.ReadOnly = false;
            this.spiRebatePoint.Size = new System.Drawing.Size(160, 160);
            this.spiRebatePoint.TabIndex = 30;
            this.Controls.Add(this.spiRebatePoint);
            // 
            // spiServiceChargeBalance
            // 
            this.spiServiceChargeBalance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiServiceChargeBalance.Location = new System.Drawing.Point(446, 166);
            this.spiServiceChargeBalance.Name = "spiServiceChargeBalance";
            this.spiServiceChargeBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiServiceChargeBalance.ReadOnly = false;
            this.spiServiceChargeBalance.Size = new System.Drawing.Size(160, 160);
            this.spiServiceChargeBalance.TabIndex = 32;
            this.Controls.Add(this.spiServiceChargeBalance);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            this.AuthorizProvider.SetDescription(this.cmdOk, "");
            this.AuthorizProvider.SetID(this.cmdOk, "");
            this.AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(481, 192);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            this.Controls.Add(this.cmdOk);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "");
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.Location = new System.Drawing.Point(546, 192);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            // 
            // frmOGCompanyAccountInfo
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(626, 227);
            this.Name = "frmOGCompanyAccountInfo";
            this.Text = "查看经销商财务信息";
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepositaryBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegistration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxableNature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiCreditRank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineOfCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastTradeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastPaymentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNeedCheck4Credit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiRebatePoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiServiceChargeBalance.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

    }
}
