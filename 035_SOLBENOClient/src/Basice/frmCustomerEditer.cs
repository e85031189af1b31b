/*
 * A Windows Forms editor for one SOLBENOCompany record with its contacts and bank accounts.
 * Setting Company binds the basic-info group and fills both grids, then selects the first contact
 * and account. Focusing a grid row rebinds the matching detail group through the Contact or
 * Account setter. Save runs the company through BasiceDataControll verification and saving. When
 * the GIS option is on, country, province, city, town and village lookups each reload the next
 * level when their value changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI;
using G2.MsgBox;
using ALLATRO.Persistence;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;
using SOLBENO.Controll;
using SOLBENO.Client.Provider;
using ALLATRO.UI.Provider;

namespace SOLBENO.Client.Basice
{
    public class frmCustomerEditer : ALLATRO.UI.FormEx
    {
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.TextEdit txtCompanyCode;
        private ALLATRO.UI.Controls.TextEdit txtCompanyName;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.TextEdit txtAddress;
        private DevExpress.XtraGrid.GridControl gridContacter;
        private DevExpress.XtraGrid.Views.Grid.GridView viewContacter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private ALLATRO.UI.Controls.Label label3;
        private ALLATRO.UI.Controls.TextEdit txtContacter;
        private System.Windows.Forms.GroupBox groupContacter;
        private ALLATRO.UI.Controls.TextEdit txtTitle;
        private ALLATRO.UI.Controls.Label label4;
        private ALLATRO.UI.Controls.TextEdit txtMobile;
        private ALLATRO.UI.Controls.Label label5;
        private ALLATRO.UI.Controls.TextEdit txtMail;
        private ALLATRO.UI.Controls.Label label6;
        private ALLATRO.UI.Controls.TextEdit txtQQ;
        private ALLATRO.UI.Controls.Label label8;
        private ALLATRO.UI.Controls.TextEdit txtFax;
        private ALLATRO.UI.Controls.Label label7;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Button cmdSave;
        private ALLATRO.UI.Controls.Button cmdNewContacter;
        private ALLATRO.UI.Controls.Button cmdDelContacter;
        private System.Windows.Forms.GroupBox groupBacis;
        private ALLATRO.UI.Controls.Button cmdSetPrimaryContacter;
        private DevExpress.XtraTab.XtraTabControl tabInfo;
        private DevExpress.XtraTab.XtraTabPage xtabContacter;
        private DevExpress.XtraTab.XtraTabPage xtabBankAccount;
        private System.Windows.Forms.GroupBox groupAccount;
        private ALLATRO.UI.Controls.Button cmdAddAccount;
        private ALLATRO.UI.Controls.Button cmdSetPrimaryAccount;
        private ALLATRO.UI.Controls.Button cmdDelAccount;
        private ALLATRO.UI.Controls.Label label12;
        private ALLATRO.UI.Controls.TextEdit txtAccountName;
        private ALLATRO.UI.Controls.Label label13;
        private ALLATRO.UI.Controls.TextEdit txtAccountNo;
        private ALLATRO.UI.Controls.Label label14;
        private DevExpress.XtraGrid.GridControl gridAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAccount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private ALLATRO.UI.Controls.TextEdit txtBank;
        
        /// <summary>
        /// The company being edited. It is replaced by a new SOLBENOCompany at load if it is still
        /// null, so the handlers after load can rely on it.
        /// </summary>
        private SOLBENO.Entity.SOLBENOCompany _Vender = null;
        /// <summary>
        /// Contact and account currently shown in their detail groups. Each is changed only through
        /// its property, so the controls stay bound to it.
        /// </summary>
        private SOLBENO.Entity.SOLBENOContact _Contact = null;
        SOLBENO.Entity.SOLBENOBankAccount _Account;
        private ALLATRO.UI.Controls.TextEdit txtCredit;
        private ALLATRO.UI.Controls.Label label9;
        private ALLATRO.UI.Controls.Label label19;
        private ALLATRO.UI.Controls.LookUpEdit lkpRegionCode;
        private ALLATRO.UI.Controls.Label label20;
        private ALLATRO.UI.Controls.ComboBox cboClass;
        private ALLATRO.UI.Controls.TextEdit txtCompanyENName;
        private ALLATRO.UI.Controls.Label label22;
        private ALLATRO.UI.Controls.Label label21;
        private ALLATRO.UI.Controls.TextEdit txtShortENName;
        private ALLATRO.UI.Controls.TextEdit txtShortName;
        private System.Windows.Forms.Panel panelGIS;
        private ALLATRO.UI.Controls.LookUpEdit lkpVillageCode;
        private ALLATRO.UI.Controls.LookUpEdit lkpTownsCode;
        private ALLATRO.UI.Controls.Label label17;
        private ALLATRO.UI.Controls.LookUpEdit lkpCityCode;
        private ALLATRO.UI.Controls.Label label16;
        private ALLATRO.UI.Controls.LookUpEdit lkpAreaCode;
        private ALLATRO.UI.Controls.Label label15;
        private ALLATRO.UI.Controls.LookUpEdit lkpProvinceCode;
        private ALLATRO.UI.Controls.Label label11;
        private ALLATRO.UI.Controls.LookUpEdit lkpCountryCode;
        private ALLATRO.UI.Controls.Label label10;
        private ALLATRO.UI.Controls.Label label18;

        /// <summary>
        /// Dialog mode changes the button captions at load, and makes a successful save close the
        /// form instead of rebinding it.
        /// </summary>
        private bool _IsDialogWindows = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The setter stores the company and binds it at once, which also resets the selected
        /// Contact and Account to the first list items.
        /// </summary>
        public SOLBENO.Entity.SOLBENOCompany Company
        {
            get { return this._Vender; }
            set
            {
                this._Vender = value;
                this.BindingCompany(value);
            }
        }
        public bool IsDialogWindows
        {
            get
            {
                return this._IsDialogWindows;
            }
            set
            {
                this._IsDialogWindows = value;
            }
        }
        public SOLBENO.Entity.SOLBENOContact Contact
        {
            get { return this._Contact; }
            set
            {
                this._Contact = value;
                this.BindingContacter(value);
            }
        }

        public SOLBENO.Entity.SOLBENOBankAccount Account
        {
            get { return this._Account; }
            set
            { 
                this._Account = value;
                this.BindingAccount(value);
            }
        }

        #region 窗口初始化
        public frmCustomerEditer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the company in the field rather than the property, so nothing is bound until
        /// OnLoadEx. enable=false also hides the save and contact add/delete buttons once
        /// BindingCompany runs.
        /// </summary>
        public frmCustomerEditer(SOLBENO.Entity.SOLBENOCompany _v, bool enable)
        {
            InitializeComponent();
            this._Vender = _v;
            this.Enabled = enable;
        }

        //加载单据
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // The GIS panel and its country lookup are used only when the CompanyInfoWithGIS
            // default is set. The lower levels load in cascade from the country's
            // EditValueChanged.
            panelGIS.Visible = SOLBENO.Entity.SOLBENODefault.Instance.CompanyInfoWithGIS;
            BasicProvide.BeginSetLoopUpEdit<SOLBENORegionProvider>(this, lkpRegionCode, true, true);
            if (SOLBENO.Entity.SOLBENODefault.Instance.CompanyInfoWithGIS)
            {
                BasicProvide.BeginSetLoopUpEdit<GISCountryProvider>(this, lkpCountryCode, true, true);
            }
            // The class combo lists the CompanyClass enum member names as text items.
            this.cboClass.Properties.Items.AddRange(Enum.GetNames(typeof(CompanyClass)));

            if (this.IsDialogWindows)
            {
                this.cmdSave.Text = "确认";
                this.cmdClose.Text = "取消";
            }
            // With no company supplied, a new unsaved one is created, so a txtCompanyCode that
            // stays editable means the record is new.
            if (_Vender == null)
            {
                _Vender = new SOLBENOCompany();
            }
            // Assigning through the property triggers the first full binding, after the lookups
            // and combo items are set up.
            this.Company = this._Vender;
        }
        #endregion

        #region 将供应商对象绑定到控件
        /// <summary>
        /// Binds the basic-info controls, then points the grids at the company's lists and selects
        /// the first entry of each, or null when a list is empty or v is null.
        /// </summary>
        private void BindingCompany(SOLBENOCompany v)
        {
            base.Binding(this.groupBacis.Controls, typeof(SOLBENOCompany), v, true);
            // The code can be typed only for a company that has not been persisted yet. After a
            // successful save, the rebind locks it.
            this.txtCompanyCode.ReadOnly = v != null && v.IsPersistent;
            // Uses the form's Enabled state, as set by the two-argument constructor, to show or
            // hide save and contact add/delete. The account buttons are not affected.
            this.cmdSave.Visible = this.cmdDelContacter.Visible = this.cmdNewContacter.Visible = base.Enabled;
            this.gridContacter.DataSource = v == null ? null : v.ContacterList;
            this.gridAccount.DataSource = v == null ? null : v.BankAccounts;
            this.Contact = v != null && v.ContacterList.Count > 0 ? v.ContacterList[0] : null;
            this.Account = v != null && v.BankAccounts.Count > 0 ? v.BankAccounts[0] : null;
        }
        #endregion

        #region  将联系人绑定到控件
        /// <summary>
        /// Passes the contact group's controls, the entity type and the contact to FormEx.Binding.
        /// A null contact is passed through as is.
        /// </summary>
        private void BindingContacter(SOLBENOContact c)
        {
            base.Binding(this.groupContacter.Controls, typeof(SOLBENO.Entity.SOLBENOContact), c, true);
        }
        #endregion

        #region  将账户对象绑定到控件
        private void BindingAccount(SOLBENOBankAccount c)
        {
            base.Binding(this.groupAccount.Controls, typeof(SOLBENO.Entity.SOLBENOBankAccount), c, true);
        }
        #endregion

        #region 窗口代码

        private void viewContactList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative row handles are skipped, so the detail group keeps its last bound contact
            // when no data row is focused.
            if (e.FocusedRowHandle > -1)
            {
                 this.Contact = this.viewContacter.GetRow(e.FocusedRowHandle) as SOLBENO.Entity.SOLBENOContact;
            }
        }
        private void viewAccount_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle > -1)
            {
                 this.Account = this.viewAccount.GetRow(e.FocusedRowHandle) as SOLBENOBankAccount;
            }
        }

        private void cmdNewContacter_Click(object sender, EventArgs e)
        {
            if (this.Company != null)
            {
                // AddNew appends a contact to the company's list, and that contact is bound
                // immediately so the user edits the new row.
                this.Contact = Company.ContacterList.AddNew();
            }
        }

        private void cmdDelContacter_Click(object sender, EventArgs e)
        {
            if (this.Company != null && this.Contact != null)
            {
                // The contact leaves the list first. It is deleted from storage only if it was
                // persistent. The selection moves to the last remaining contact only when that
                // delete returned true and the list is not empty; otherwise Contact still refers
                // to the removed object.
                if (Company.ContacterList.Remove(Contact))
                    if (Contact.IsPersistent && Contact.Delete() )
                        if (Company.ContacterList.Count > 0)
                        {
                            Contact = Company.ContacterList[Company.ContacterList.Count - 1];
                        }
            }
        }

        private void cmdAddAccount_Click(object sender, EventArgs e)
        {
            if (this.Company != null)
            {
                Account = Company.BankAccounts.AddNew();
            }
        }

        private void cmdDelAccount_Click(object sender, EventArgs e)
        {
            if (this.Company != null && this.Account != null)
            {
                // Same sequence as contact deletion: remove from the list, delete only if
                // persistent, then select the last remaining account when that succeeded.
                if (Company.BankAccounts.Remove(Account))
                    if (Account.IsPersistent && Account.Delete())
                        if (Company.BankAccounts.Count > 0)
                        {
                            Account = Company.BankAccounts[Company.BankAccounts.Count - 1];
                        }
            }
        }

        private void cmdSetPrimaryContacter_Click(object sender, EventArgs e)
        {
            if (this.Contact != null && this.Company != null)
            {
                // Both the contact and the company must already be saved, so that ContactID refers
                // to a stored row. Otherwise a tip is shown and nothing changes.
                if (!Contact.IsPersistent || !Company.IsPersistent)
                {
                    this.ShowAutoHideTips("请先保存数据后，再执行此操作");
                    return;
                }
                // Records the contact's ID on the company and saves the company immediately,
                // independent of the Save button.
                this.Company.PrimaryContacterID = Contact.ContactID;
                Company.Save();
            }
        }

        private void cmdSetPrimaryAccount_Click(object sender, EventArgs e)
        {
            if (this.Account != null && this.Company != null)
            {
                if (!Account.IsPersistent || !Company.IsPersistent)
                {
                    this.ShowAutoHideTips("请先保存数据后，再执行此操作");
                    return;
                }
                // The primary account is stored by its AccountNo value rather than an ID, then the
                // company is saved at once.
                this.Company.PrimaryAccountNo = Account.AccountNo;
                Company.Save();
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Verification returns a list of reasons. An empty list means the company may be
            // saved.
            List<string> msg = BasiceDataControll.VenderVerify(this.Company);
            if (msg.Count > 0)
            {
                // For example, the reasons "A" and "B" produce the header followed by "\rA\rB",
                // one reason per line.
                string verify_msg = string.Format("由下列原因无法保存数据：\r{0}", string.Join("\r", msg.ToArray()));
                MsgShow.Show(verify_msg);
            }
            else
            {
                // DialogResult becomes OK only when VenderSave reports success. On failure the
                // form stays as it is.
                if (BasiceDataControll.VenderSave(this.Company))
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    // In dialog mode the caller reads the result after Close. Otherwise the rebind
                    // refreshes the grids and locks the now-persistent code field.
                    if (this.IsDialogWindows)
                        this.Close();
                    else
                        this.BindingCompany(this.Company);
                }
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        private void label10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each level of the GIS cascade loads the next lookup filtered by its own EditValue. A
        /// null value leaves the lower lookup as it was.
        /// </summary>
        private void lkpCountryCode_EditValueChanged(object sender, EventArgs e)
        {
            if (this.lkpCountryCode.EditValue != null)
                BasicProvide.BeginSetLoopUpEdit<GISProvinceProvider>(this, this.lkpProvinceCode, true, true, this.lkpCountryCode.EditValue, true);
        }

        private void lkpProvinceCode_EditValueChanged(object sender, EventArgs e)
        {
            if (this.lkpProvinceCode.EditValue != null)
                BasicProvide.BeginSetLoopUpEdit<GISCityProvider>(this, this.lkpCityCode, true, true, this.lkpProvinceCode.EditValue, true);
        }

        private void lkpCityCode_EditValueChanged(object sender, EventArgs e)
        {
            if (this.lkpCityCode.EditValue != null)
                BasicProvide.BeginSetLoopUpEdit<GISTownsProvider>(this, this.lkpTownsCode, true, true, this.lkpCityCode.EditValue, true);
        }

        private void lkpTownsCode_EditValueChanged(object sender, EventArgs e)
        {
            if (this.lkpTownsCode.EditValue != null)
                BasicProvide.BeginSetLoopUpEdit<GISVillageProvider>(this, this.lkpVillageCode, true, true, this.lkpTownsCode.EditValue, true);
        }

        private void lkpVillageCode_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The components container owns the labels, editors and lookups created with it. Child
        /// controls are disposed by the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码
        /// <summary>
        /// Builds the layout and wires the events. Membership of groupBacis, groupContacter and
        /// groupAccount matters, because the Binding calls work on those groups' Controls. Every
        /// BeginInit and SuspendLayout at the top is paired with an EndInit or ResumeLayout at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtCompanyCode = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtCompanyName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtAddress = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.gridContacter = new DevExpress.XtraGrid.GridControl();
            this.viewContacter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtContacter = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.groupContacter = new System.Windows.Forms.GroupBox();
            this.cmdNewContacter = new ALLATRO.UI.Controls.Button();
            this.cmdSetPrimaryContacter = new ALLATRO.UI.Controls.Button();
            this.cmdDelContacter = new ALLATRO.UI.Controls.Button();
            this.txtQQ = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label8 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtFax = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label7 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtMail = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label6 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtMobile = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label5 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtTitle = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label4 = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.cmdSave = new ALLATRO.UI.Controls.Button();
            this.groupBacis = new System.Windows.Forms.GroupBox();
            this.cboClass = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.panelGIS = new System.Windows.Forms.Panel();
            this.lkpVillageCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lkpTownsCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label17 = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpCityCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label16 = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpAreaCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label15 = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpProvinceCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label11 = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpCountryCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label10 = new ALLATRO.UI.Controls.Label(this.components);
            this.label18 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtCredit = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label20 = new ALLATRO.UI.Controls.Label(this.components);
            this.label19 = new ALLATRO.UI.Controls.Label(this.components);
            this.label9 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtCompanyENName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label22 = new ALLATRO.UI.Controls.Label(this.components);
            this.label21 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtShortENName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtShortName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpRegionCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.tabInfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtabContacter = new DevExpress.XtraTab.XtraTabPage();
            this.xtabBankAccount = new DevExpress.XtraTab.XtraTabPage();
            this.groupAccount = new System.Windows.Forms.GroupBox();
            this.cmdAddAccount = new ALLATRO.UI.Controls.Button();
            this.cmdSetPrimaryAccount = new ALLATRO.UI.Controls.Button();
            this.cmdDelAccount = new ALLATRO.UI.Controls.Button();
            this.label12 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtBank = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtAccountName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label13 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtAccountNo = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label14 = new ALLATRO.UI.Controls.Label(this.components);
            this.gridAccount = new DevExpress.XtraGrid.GridControl();
            this.viewAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContacter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewContacter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContacter.Properties)).BeginInit();
            this.groupContacter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            this.groupBacis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboClass.Properties)).BeginInit();
            this.panelGIS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVillageCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTownsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCityCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAreaCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProvinceCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCountryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyENName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortENName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRegionCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInfo)).BeginInit();
            this.tabInfo.SuspendLayout();
            this.xtabContacter.SuspendLayout();
            this.xtabBankAccount.SuspendLayout();
            this.groupAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAccount)).BeginInit();
            this.SuspendLayout();

            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "单位代码";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Click += new System.EventHandler(this.label1_Click);

            this.txtCompanyCode.AllowNullInput = true;
            this.txtCompanyCode.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtCompanyCode.EnterMoveNextControl = true;
            this.txtCompanyCode.Location = new System.Drawing.Point(115, 21);
            this.txtCompanyCode.MaxLength = 0;
            this.txtCompanyCode.Name = "txtCompanyCode";
            this.txtCompanyCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCompanyCode.ReadOnly = false;
            this.txtCompanyCode.Size = new System.Drawing.Size(136, 21);
            this.txtCompanyCode.TabIndex = 1;
            this.txtCompanyCode.ValidateGroup = null;

            this.txtCompanyName.AllowNullInput = true;
            this.txtCompanyName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtCompanyName.EnterMoveNextControl = true;
            this.txtCompanyName.Location = new System.Drawing.Point(116, 50);
            this.txtCompanyName.MaxLength = 0;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCompanyName.ReadOnly = false;
            this.txtCompanyName.Size = new System.Drawing.Size(345, 21);
            this.txtCompanyName.TabIndex = 1;
            this.txtCompanyName.ValidateGroup = null;

            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(41, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "联系地址";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.txtAddress.AllowNullInput = true;
            this.txtAddress.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(116, 115);
            this.txtAddress.MaxLength = 0;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(487, 21);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.ValidateGroup = null;

            AuthorizProvider.SetAuthorizable(this.gridContacter, false);
            AuthorizProvider.SetDescription(this.gridContacter, "");
            this.gridContacter.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridContacter.EmbeddedNavigator.Name = "";
            AuthorizProvider.SetID(this.gridContacter, "48952EAE-A33C-4495-BEDB-D1B281086A24");
            this.gridContacter.Location = new System.Drawing.Point(0, 0);
            this.gridContacter.MainView = this.viewContacter;
            this.gridContacter.Name = "gridContacter";
            AuthorizProvider.SetParent(this.gridContacter, "");
            this.gridContacter.Size = new System.Drawing.Size(221, 240);
            this.gridContacter.TabIndex = 2;
            this.gridContacter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewContacter});

            this.viewContacter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.viewContacter.GridControl = this.gridContacter;
            this.viewContacter.Name = "viewContacter";
            this.viewContacter.OptionsDetail.AllowZoomDetail = false;
            this.viewContacter.OptionsDetail.EnableMasterViewMode = false;
            this.viewContacter.OptionsDetail.ShowDetailTabs = false;
            this.viewContacter.OptionsView.ColumnAutoWidth = false;
            this.viewContacter.OptionsView.ShowDetailButtons = false;
            this.viewContacter.OptionsView.ShowGroupPanel = false;
            this.viewContacter.SynchronizeClones = false;
            this.viewContacter.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewContactList_FocusedRowChanged);

            this.gridColumn1.Caption = "联系人";
            this.gridColumn1.FieldName = "Contacter";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 176;

            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(19, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "联系人";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.txtContacter.AllowNullInput = true;
            this.txtContacter.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtContacter.EnterMoveNextControl = true;
            this.txtContacter.Location = new System.Drawing.Point(78, 21);
            this.txtContacter.MaxLength = 0;
            this.txtContacter.Name = "txtContacter";
            this.txtContacter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtContacter.ReadOnly = false;
            this.txtContacter.Size = new System.Drawing.Size(112, 21);
            this.txtContacter.TabIndex = 1;
            this.txtContacter.ValidateGroup = null;

            this.groupContacter.Controls.Add(this.cmdNewContacter);
            this.groupContacter.Controls.Add(this.cmdSetPrimaryContacter);
            this.groupContacter.Controls.Add(this.cmdDelContacter);
            this.groupContacter.Controls.Add(this.txtQQ);
            this.groupContacter.Controls.Add(this.label8);
            this.groupContacter.Controls.Add(this.txtFax);
            this.groupContacter.Controls.Add(this.label7);
            this.groupContacter.Controls.Add(this.txtMail);
            this.groupContacter.Controls.Add(this.label6);
            this.groupContacter.Controls.Add(this.txtMobile);
            this.groupContacter.Controls.Add(this.label5);
            this.groupContacter.Controls.Add(this.txtTitle);
            this.groupContacter.Controls.Add(this.label4);
            this.groupContacter.Controls.Add(this.txtContacter);
            this.groupContacter.Controls.Add(this.label3);
            this.groupContacter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupContacter.Location = new System.Drawing.Point(221, 0);
            this.groupContacter.Name = "groupContacter";
            this.groupContacter.Size = new System.Drawing.Size(556, 240);
            this.groupContacter.TabIndex = 3;
            this.groupContacter.TabStop = false;
            this.groupContacter.Text = "联系人";

            this.cmdNewContacter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdNewContacter, true);
            AuthorizProvider.SetDescription(this.cmdNewContacter, "");
            AuthorizProvider.SetID(this.cmdNewContacter, "903456DE-5DC2-4942-A1F1-BA74A35148F8");
            this.cmdNewContacter.Location = new System.Drawing.Point(13, 190);
            this.cmdNewContacter.Name = "cmdNewContacter";
            AuthorizProvider.SetParent(this.cmdNewContacter, "");
            this.cmdNewContacter.ReadOnly = false;
            this.cmdNewContacter.RightEnable = true;
            this.cmdNewContacter.Size = new System.Drawing.Size(59, 35);
            this.cmdNewContacter.TabIndex = 4;
            this.cmdNewContacter.Text = "新增";
            this.cmdNewContacter.Click += new System.EventHandler(this.cmdNewContacter_Click);

            this.cmdSetPrimaryContacter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdSetPrimaryContacter, false);
            AuthorizProvider.SetDescription(this.cmdSetPrimaryContacter, "");
            AuthorizProvider.SetID(this.cmdSetPrimaryContacter, "E77AC74F-FD25-4B22-8B82-E8924BF777C5");
            this.cmdSetPrimaryContacter.Location = new System.Drawing.Point(174, 190);
            this.cmdSetPrimaryContacter.Name = "cmdSetPrimaryContacter";
            AuthorizProvider.SetParent(this.cmdSetPrimaryContacter, "");
            this.cmdSetPrimaryContacter.ReadOnly = false;
            this.cmdSetPrimaryContacter.RightEnable = true;
            this.cmdSetPrimaryContacter.Size = new System.Drawing.Size(107, 35);
            this.cmdSetPrimaryContacter.TabIndex = 5;
            this.cmdSetPrimaryContacter.Text = "设为第一联系人";
            this.cmdSetPrimaryContacter.Click += new System.EventHandler(this.cmdSetPrimaryContacter_Click);

            this.cmdDelContacter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdDelContacter, true);
            AuthorizProvider.SetDescription(this.cmdDelContacter, "");
            AuthorizProvider.SetID(this.cmdDelContacter, "903456DE-5DC2-4942-A1F1-BA74A35148F8");
            this.cmdDelContacter.Location = new System.Drawing.Point(93, 190);
            this.cmdDelContacter.Name = "cmdDelContacter";
            AuthorizProvider.SetParent(this.cmdDelContacter, "");
            this.cmdDelContacter.ReadOnly = false;
            this.cmdDelContacter.RightEnable = true;
            this.cmdDelContacter.Size = new System.Drawing.Size(63, 35);
            this.cmdDelContacter.TabIndex = 5;
            this.cmdDelContacter.Text = "删除";
            this.cmdDelContacter.Click += new System.EventHandler(this.cmdDelContacter_Click);

            this.txtQQ.AllowNullInput = true;
            this.txtQQ.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtQQ.EnterMoveNextControl = true;
            this.txtQQ.Location = new System.Drawing.Point(78, 129);
            this.txtQQ.MaxLength = 0;
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtQQ.ReadOnly = false;
            this.txtQQ.Size = new System.Drawing.Size(112, 21);
            this.txtQQ.TabIndex = 1;
            this.txtQQ.ValidateGroup = null;

            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(19, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 23);
            this.label8.TabIndex = 0;
            this.label8.Text = "QQ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.txtFax.AllowNullInput = true;
            this.txtFax.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(252, 75);
            this.txtFax.MaxLength = 0;
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtFax.ReadOnly = false;
            this.txtFax.Size = new System.Drawing.Size(136, 21);
            this.txtFax.TabIndex = 1;
            this.txtFax.ValidateGroup = null;

            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(193, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 23);
            this.label7.TabIndex = 0;
            this.label7.Text = "传真";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.txtMail.AllowNullInput = true;
            this.txtMail.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtMail.EnterMoveNextControl = true;
            this.txtMail.Location = new System.Drawing.Point(78, 102);
            this.txtMail.MaxLength = 0;
            this.txtMail.Name = "txtMail";
            this.txtMail.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtMail.ReadOnly = false;
            this.txtMail.Size = new System.Drawing.Size(409, 21);
            this.txtMail.TabIndex = 1;
            this.txtMail.ValidateGroup = null;

            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(19, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 23);
            this.label6.TabIndex = 0;
            this.label6.Text = "邮件";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.txtMobile.AllowNullInput = true;
            this.txtMobile.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(78, 75);
            this.txtMobile.MaxLength = 0;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtMobile.ReadOnly = false;
            this.txtMobile.Size = new System.Drawing.Size(112, 21);
            this.txtMobile.TabIndex = 1;
            this.txtMobile.ValidateGroup = null;

            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(19, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "手机";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.txtTitle.AllowNullInput = true;
            this.txtTitle.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtTitle.EnterMoveNextControl = true;
            this.txtTitle.Location = new System.Drawing.Point(78, 48);
            this.txtTitle.MaxLength = 0;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTitle.ReadOnly = false;
            this.txtTitle.Size = new System.Drawing.Size(112, 21);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.ValidateGroup = null;

            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(19, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "职务";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "CF987D7A-5F36-477F-9F95-5DA82B80923E");
            this.cmdClose.Location = new System.Drawing.Point(718, 555);
            this.cmdClose.Name = "cmdClose";
            AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(74, 30);
            this.cmdClose.TabIndex = 4;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);

            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdSave, true);
            AuthorizProvider.SetDescription(this.cmdSave, "");
            AuthorizProvider.SetID(this.cmdSave, "903456DE-5DC2-4942-A1F1-BA74A35148F8");
            this.cmdSave.Location = new System.Drawing.Point(611, 554);
            this.cmdSave.Name = "cmdSave";
            AuthorizProvider.SetParent(this.cmdSave, "");
            this.cmdSave.ReadOnly = false;
            this.cmdSave.RightEnable = true;
            this.cmdSave.Size = new System.Drawing.Size(86, 30);
            this.cmdSave.TabIndex = 4;
            this.cmdSave.Text = "保存";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);

            this.groupBacis.Controls.Add(this.cboClass);
            this.groupBacis.Controls.Add(this.panelGIS);
            this.groupBacis.Controls.Add(this.txtCredit);
            this.groupBacis.Controls.Add(this.label20);
            this.groupBacis.Controls.Add(this.label19);
            this.groupBacis.Controls.Add(this.label9);
            this.groupBacis.Controls.Add(this.txtAddress);
            this.groupBacis.Controls.Add(this.label2);
            this.groupBacis.Controls.Add(this.txtCompanyENName);
            this.groupBacis.Controls.Add(this.txtCompanyName);
            this.groupBacis.Controls.Add(this.label22);
            this.groupBacis.Controls.Add(this.label21);
            this.groupBacis.Controls.Add(this.label1);
            this.groupBacis.Controls.Add(this.txtShortENName);
            this.groupBacis.Controls.Add(this.txtShortName);
            this.groupBacis.Controls.Add(this.txtCompanyCode);
            this.groupBacis.Controls.Add(this.lkpRegionCode);
            this.groupBacis.Location = new System.Drawing.Point(12, 2);
            this.groupBacis.Name = "groupBacis";
            this.groupBacis.Size = new System.Drawing.Size(778, 269);
            this.groupBacis.TabIndex = 5;
            this.groupBacis.TabStop = false;
            this.groupBacis.Text = "基本信息";

            this.cboClass.AllowNullInput = true;
            this.cboClass.EnterMoveNextControl = true;
            this.cboClass.Location = new System.Drawing.Point(332, 140);
            this.cboClass.MaxLength = 0;
            this.cboClass.Name = "cboClass";
            this.cboClass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboClass.ReadOnly = false;
            this.cboClass.Size = new System.Drawing.Size(129, 21);
            this.cboClass.TabIndex = 3;
            this.cboClass.ValidateGroup = null;

            this.panelGIS.Controls.Add(this.lkpVillageCode);
            this.panelGIS.Controls.Add(this.lkpTownsCode);
            this.panelGIS.Controls.Add(this.label17);
            this.panelGIS.Controls.Add(this.lkpCityCode);
            this.panelGIS.Controls.Add(this.label16);
            this.panelGIS.Controls.Add(this.lkpAreaCode);
            this.panelGIS.Controls.Add(this.label15);
            this.panelGIS.Controls.Add(this.lkpProvinceCode);
            this.panelGIS.Controls.Add(this.label11);
            this.panelGIS.Controls.Add(this.lkpCountryCode);
            this.panelGIS.Controls.Add(this.label10);
            this.panelGIS.Controls.Add(this.label18);
            this.panelGIS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelGIS.Location = new System.Drawing.Point(3, 199);
            this.panelGIS.Name = "panelGIS";
            this.panelGIS.Size = new System.Drawing.Size(772, 67);
            this.panelGIS.TabIndex = 2;

            this.lkpVillageCode.AllowNullInput = true;
            this.lkpVillageCode.CodeField = null;
            this.lkpVillageCode.EnterMoveNextControl = true;
            this.lkpVillageCode.Location = new System.Drawing.Point(404, 43);
            this.lkpVillageCode.MaxLength = 0;
            this.lkpVillageCode.Name = "lkpVillageCode";
            this.lkpVillageCode.NameControl = null;
            this.lkpVillageCode.NameField = null;
            this.lkpVillageCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpVillageCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpVillageCode.Properties.NullText = "";
            this.lkpVillageCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpVillageCode.ReadOnly = false;
            this.lkpVillageCode.Size = new System.Drawing.Size(309, 21);
            this.lkpVillageCode.TabIndex = 0;
            this.lkpVillageCode.ValidateGroup = null;
            this.lkpVillageCode.EditValueChanged += new System.EventHandler(this.lkpVillageCode_EditValueChanged);

            this.lkpTownsCode.AllowNullInput = true;
            this.lkpTownsCode.CodeField = null;
            this.lkpTownsCode.EnterMoveNextControl = true;
            this.lkpTownsCode.Location = new System.Drawing.Point(69, 43);
            this.lkpTownsCode.MaxLength = 0;
            this.lkpTownsCode.Name = "lkpTownsCode";
            this.lkpTownsCode.NameControl = null;
            this.lkpTownsCode.NameField = null;
            this.lkpTownsCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpTownsCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTownsCode.Properties.NullText = "";
            this.lkpTownsCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpTownsCode.ReadOnly = false;
            this.lkpTownsCode.Size = new System.Drawing.Size(273, 21);
            this.lkpTownsCode.TabIndex = 0;
            this.lkpTownsCode.ValidateGroup = null;
            this.lkpTownsCode.EditValueChanged += new System.EventHandler(this.lkpTownsCode_EditValueChanged);

            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(3, 41);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 23);
            this.label17.TabIndex = 0;
            this.label17.Text = "街道/乡";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label17.Click += new System.EventHandler(this.label10_Click);

            this.lkpCityCode.AllowNullInput = true;
            this.lkpCityCode.CodeField = null;
            this.lkpCityCode.EnterMoveNextControl = true;
            this.lkpCityCode.Location = new System.Drawing.Point(554, 16);
            this.lkpCityCode.MaxLength = 0;
            this.lkpCityCode.Name = "lkpCityCode";
            this.lkpCityCode.NameControl = null;
            this.lkpCityCode.NameField = null;
            this.lkpCityCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpCityCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCityCode.Properties.NullText = "";
            this.lkpCityCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpCityCode.ReadOnly = false;
            this.lkpCityCode.Size = new System.Drawing.Size(159, 21);
            this.lkpCityCode.TabIndex = 0;
            this.lkpCityCode.ValidateGroup = null;
            this.lkpCityCode.EditValueChanged += new System.EventHandler(this.lkpCityCode_EditValueChanged);

            this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(511, 14);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 23);
            this.label16.TabIndex = 0;
            this.label16.Text = "市/县";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label16.Click += new System.EventHandler(this.label10_Click);

            this.lkpAreaCode.AllowNullInput = true;
            this.lkpAreaCode.CodeField = null;
            this.lkpAreaCode.EnterMoveNextControl = true;
            this.lkpAreaCode.Location = new System.Drawing.Point(404, 16);
            this.lkpAreaCode.MaxLength = 0;
            this.lkpAreaCode.Name = "lkpAreaCode";
            this.lkpAreaCode.NameControl = null;
            this.lkpAreaCode.NameField = null;
            this.lkpAreaCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpAreaCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpAreaCode.Properties.NullText = "";
            this.lkpAreaCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpAreaCode.ReadOnly = false;
            this.lkpAreaCode.Size = new System.Drawing.Size(100, 21);
            this.lkpAreaCode.TabIndex = 0;
            this.lkpAreaCode.ValidateGroup = null;

            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(371, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 23);
            this.label15.TabIndex = 0;
            this.label15.Text = "地区";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label15.Click += new System.EventHandler(this.label10_Click);

            this.lkpProvinceCode.AllowNullInput = true;
            this.lkpProvinceCode.CodeField = null;
            this.lkpProvinceCode.EnterMoveNextControl = true;
            this.lkpProvinceCode.Location = new System.Drawing.Point(188, 16);
            this.lkpProvinceCode.MaxLength = 0;
            this.lkpProvinceCode.Name = "lkpProvinceCode";
            this.lkpProvinceCode.NameControl = null;
            this.lkpProvinceCode.NameField = null;
            this.lkpProvinceCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpProvinceCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpProvinceCode.Properties.NullText = "";
            this.lkpProvinceCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpProvinceCode.ReadOnly = false;
            this.lkpProvinceCode.Size = new System.Drawing.Size(154, 21);
            this.lkpProvinceCode.TabIndex = 0;
            this.lkpProvinceCode.ValidateGroup = null;
            this.lkpProvinceCode.EditValueChanged += new System.EventHandler(this.lkpProvinceCode_EditValueChanged);

            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(168, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 23);
            this.label11.TabIndex = 0;
            this.label11.Text = "省";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Click += new System.EventHandler(this.label10_Click);

            this.lkpCountryCode.AllowNullInput = true;
            this.lkpCountryCode.CodeField = null;
            this.lkpCountryCode.EnterMoveNextControl = true;
            this.lkpCountryCode.Location = new System.Drawing.Point(69, 16);
            this.lkpCountryCode.MaxLength = 0;
            this.lkpCountryCode.Name = "lkpCountryCode";
            this.lkpCountryCode.NameControl = null;
            this.lkpCountryCode.NameField = null;
            this.lkpCountryCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpCountryCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCountryCode.Properties.NullText = "";
            this.lkpCountryCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpCountryCode.ReadOnly = false;
            this.lkpCountryCode.Size = new System.Drawing.Size(100, 21);
            this.lkpCountryCode.TabIndex = 0;
            this.lkpCountryCode.ValidateGroup = null;
            this.lkpCountryCode.EditValueChanged += new System.EventHandler(this.lkpCountryCode_EditValueChanged);

            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(23, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 23);
            this.label10.TabIndex = 0;
            this.label10.Text = "国家";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Click += new System.EventHandler(this.label10_Click);

            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(335, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(69, 23);
            this.label18.TabIndex = 0;
            this.label18.Text = "居委会/村";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label18.Click += new System.EventHandler(this.label10_Click);

            this.txtCredit.AllowNullInput = true;
            this.txtCredit.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtCredit.EnterMoveNextControl = true;
            this.txtCredit.Location = new System.Drawing.Point(115, 140);
            this.txtCredit.MaxLength = 0;
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCredit.ReadOnly = false;
            this.txtCredit.Size = new System.Drawing.Size(136, 21);
            this.txtCredit.TabIndex = 1;
            this.txtCredit.ValidateGroup = null;

            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(257, 140);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(69, 23);
            this.label20.TabIndex = 0;
            this.label20.Text = "商家类型";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(41, 164);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 23);
            this.label19.TabIndex = 0;
            this.label19.Text = "销售片区";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(40, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 23);
            this.label9.TabIndex = 0;
            this.label9.Text = "信用额度";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.txtCompanyENName.AllowNullInput = true;
            this.txtCompanyENName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtCompanyENName.EnterMoveNextControl = true;
            this.txtCompanyENName.Location = new System.Drawing.Point(115, 90);
            this.txtCompanyENName.MaxLength = 0;
            this.txtCompanyENName.Name = "txtCompanyENName";
            this.txtCompanyENName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCompanyENName.ReadOnly = false;
            this.txtCompanyENName.Size = new System.Drawing.Size(346, 21);
            this.txtCompanyENName.TabIndex = 1;
            this.txtCompanyENName.ValidateGroup = null;

            this.label22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(0, 50);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(113, 23);
            this.label22.TabIndex = 0;
            this.label22.Text = "中文名称/简称";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label22.Click += new System.EventHandler(this.label1_Click);

            this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(-4, 77);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(113, 38);
            this.label21.TabIndex = 0;
            this.label21.Text = "English Full name ShortName";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label21.Click += new System.EventHandler(this.label1_Click);

            this.txtShortENName.AllowNullInput = true;
            this.txtShortENName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtShortENName.EnterMoveNextControl = true;
            this.txtShortENName.Location = new System.Drawing.Point(467, 90);
            this.txtShortENName.MaxLength = 0;
            this.txtShortENName.Name = "txtShortENName";
            this.txtShortENName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtShortENName.ReadOnly = false;
            this.txtShortENName.Size = new System.Drawing.Size(136, 21);
            this.txtShortENName.TabIndex = 1;
            this.txtShortENName.ValidateGroup = null;

            this.txtShortName.AllowNullInput = true;
            this.txtShortName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtShortName.EnterMoveNextControl = true;
            this.txtShortName.Location = new System.Drawing.Point(467, 50);
            this.txtShortName.MaxLength = 0;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtShortName.ReadOnly = false;
            this.txtShortName.Size = new System.Drawing.Size(136, 21);
            this.txtShortName.TabIndex = 1;
            this.txtShortName.ValidateGroup = null;

            this.lkpRegionCode.AllowNullInput = true;
            this.lkpRegionCode.CodeField = null;
            this.lkpRegionCode.EnterMoveNextControl = true;
            this.lkpRegionCode.Location = new System.Drawing.Point(115, 165);
            this.lkpRegionCode.MaxLength = 0;
            this.lkpRegionCode.Name = "lkpRegionCode";
            this.lkpRegionCode.NameControl = null;
            this.lkpRegionCode.NameField = null;
            this.lkpRegionCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpRegionCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpRegionCode.Properties.NullText = "";
            this.lkpRegionCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpRegionCode.ReadOnly = false;
            this.lkpRegionCode.Size = new System.Drawing.Size(136, 21);
            this.lkpRegionCode.TabIndex = 0;
            this.lkpRegionCode.ValidateGroup = null;
            this.lkpRegionCode.EditValueChanged += new System.EventHandler(this.lkpCountryCode_EditValueChanged);

            this.tabInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabInfo.Location = new System.Drawing.Point(15, 277);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.SelectedTabPage = this.xtabContacter;
            this.tabInfo.Size = new System.Drawing.Size(786, 272);
            this.tabInfo.TabIndex = 6;
            this.tabInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtabContacter,
            this.xtabBankAccount});
            this.tabInfo.Text = "银行账户信息";

            this.xtabContacter.Controls.Add(this.groupContacter);
            this.xtabContacter.Controls.Add(this.gridContacter);
            this.xtabContacter.Name = "xtabContacter";
            this.xtabContacter.Size = new System.Drawing.Size(777, 240);
            this.xtabContacter.Text = "联系人";

            this.xtabBankAccount.Controls.Add(this.groupAccount);
            this.xtabBankAccount.Controls.Add(this.gridAccount);
            this.xtabBankAccount.Name = "xtabBankAccount";
            this.xtabBankAccount.Size = new System.Drawing.Size(777, 240);
            this.xtabBankAccount.Text = "银行账户";

            this.groupAccount.Controls.Add(this.cmdAddAccount);
            this.groupAccount.Controls.Add(this.cmdSetPrimaryAccount);
            this.groupAccount.Controls.Add(this.cmdDelAccount);
            this.groupAccount.Controls.Add(this.label12);
            this.groupAccount.Controls.Add(this.txtBank);
            this.groupAccount.Controls.Add(this.txtAccountName);
            this.groupAccount.Controls.Add(this.label13);
            this.groupAccount.Controls.Add(this.txtAccountNo);
            this.groupAccount.Controls.Add(this.label14);
            this.groupAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupAccount.Location = new System.Drawing.Point(257, 0);
            this.groupAccount.Name = "groupAccount";
            this.groupAccount.Size = new System.Drawing.Size(520, 240);
            this.groupAccount.TabIndex = 5;
            this.groupAccount.TabStop = false;
            this.groupAccount.Text = "联系人";

            this.cmdAddAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdAddAccount, true);
            AuthorizProvider.SetDescription(this.cmdAddAccount, "");
            AuthorizProvider.SetID(this.cmdAddAccount, "903456DE-5DC2-4942-A1F1-BA74A35148F8");
            this.cmdAddAccount.Location = new System.Drawing.Point(25, 199);
            this.cmdAddAccount.Name = "cmdAddAccount";
            AuthorizProvider.SetParent(this.cmdAddAccount, "");
            this.cmdAddAccount.ReadOnly = false;
            this.cmdAddAccount.RightEnable = true;
            this.cmdAddAccount.Size = new System.Drawing.Size(60, 35);
            this.cmdAddAccount.TabIndex = 4;
            this.cmdAddAccount.Text = "新增";
            this.cmdAddAccount.Click += new System.EventHandler(this.cmdAddAccount_Click);

            this.cmdSetPrimaryAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdSetPrimaryAccount, false);
            AuthorizProvider.SetDescription(this.cmdSetPrimaryAccount, "");
            AuthorizProvider.SetID(this.cmdSetPrimaryAccount, "68EB3E87-D133-4A16-9989-4C767B76811B");
            this.cmdSetPrimaryAccount.Location = new System.Drawing.Point(186, 199);
            this.cmdSetPrimaryAccount.Name = "cmdSetPrimaryAccount";
            AuthorizProvider.SetParent(this.cmdSetPrimaryAccount, "");
            this.cmdSetPrimaryAccount.ReadOnly = false;
            this.cmdSetPrimaryAccount.RightEnable = true;
            this.cmdSetPrimaryAccount.Size = new System.Drawing.Size(107, 35);
            this.cmdSetPrimaryAccount.TabIndex = 5;
            this.cmdSetPrimaryAccount.Text = "设为主账号";
            this.cmdSetPrimaryAccount.Click += new System.EventHandler(this.cmdSetPrimaryAccount_Click);

            this.cmdDelAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdDelAccount, true);
            AuthorizProvider.SetDescription(this.cmdDelAccount, "");
            AuthorizProvider.SetID(this.cmdDelAccount, "903456DE-5DC2-4942-A1F1-BA74A35148F8");
            this.cmdDelAccount.Location = new System.Drawing.Point(105, 199);
            this.cmdDelAccount.Name = "cmdDelAccount";
            AuthorizProvider.SetParent(this.cmdDelAccount, "");
            this.cmdDelAccount.ReadOnly = false;
            this.cmdDelAccount.RightEnable = true;
            this.cmdDelAccount.Size = new System.Drawing.Size(58, 35);
            this.cmdDelAccount.TabIndex = 5;
            this.cmdDelAccount.Text = "删除";
            this.cmdDelAccount.Click += new System.EventHandler(this.cmdDelAccount_Click);

            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(19, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 23);
            this.label12.TabIndex = 0;
            this.label12.Text = "账户名";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.txtBank.AllowNullInput = true;
            this.txtBank.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtBank.EnterMoveNextControl = true;
            this.txtBank.Location = new System.Drawing.Point(78, 72);
            this.txtBank.MaxLength = 0;
            this.txtBank.Name = "txtBank";
            this.txtBank.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtBank.ReadOnly = false;
            this.txtBank.Size = new System.Drawing.Size(368, 21);
            this.txtBank.TabIndex = 1;
            this.txtBank.ValidateGroup = null;

            this.txtAccountName.AllowNullInput = true;
            this.txtAccountName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtAccountName.EnterMoveNextControl = true;
            this.txtAccountName.Location = new System.Drawing.Point(78, 48);
            this.txtAccountName.MaxLength = 0;
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtAccountName.ReadOnly = false;
            this.txtAccountName.Size = new System.Drawing.Size(368, 21);
            this.txtAccountName.TabIndex = 1;
            this.txtAccountName.ValidateGroup = null;

            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(19, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 23);
            this.label13.TabIndex = 0;
            this.label13.Text = "开户行";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.txtAccountNo.AllowNullInput = true;
            this.txtAccountNo.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtAccountNo.EnterMoveNextControl = true;
            this.txtAccountNo.Location = new System.Drawing.Point(78, 21);
            this.txtAccountNo.MaxLength = 0;
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtAccountNo.ReadOnly = false;
            this.txtAccountNo.Size = new System.Drawing.Size(368, 21);
            this.txtAccountNo.TabIndex = 1;
            this.txtAccountNo.ValidateGroup = null;

            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(19, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 23);
            this.label14.TabIndex = 0;
            this.label14.Text = "账号";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            AuthorizProvider.SetAuthorizable(this.gridAccount, false);
            AuthorizProvider.SetDescription(this.gridAccount, "");
            this.gridAccount.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridAccount.EmbeddedNavigator.Name = "";
            AuthorizProvider.SetID(this.gridAccount, "48952EAE-A33C-4495-BEDB-D1B281086A24");
            this.gridAccount.Location = new System.Drawing.Point(0, 0);
            this.gridAccount.MainView = this.viewAccount;
            this.gridAccount.Name = "gridAccount";
            AuthorizProvider.SetParent(this.gridAccount, "");
            this.gridAccount.Size = new System.Drawing.Size(257, 240);
            this.gridAccount.TabIndex = 4;
            this.gridAccount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAccount});

            this.viewAccount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.viewAccount.GridControl = this.gridAccount;
            this.viewAccount.Name = "viewAccount";
            this.viewAccount.OptionsDetail.AllowZoomDetail = false;
            this.viewAccount.OptionsDetail.EnableMasterViewMode = false;
            this.viewAccount.OptionsDetail.ShowDetailTabs = false;
            this.viewAccount.OptionsView.ColumnAutoWidth = false;
            this.viewAccount.OptionsView.ShowDetailButtons = false;
            this.viewAccount.OptionsView.ShowGroupPanel = false;
            this.viewAccount.SynchronizeClones = false;
            this.viewAccount.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewAccount_FocusedRowChanged);

            this.gridColumn2.Caption = "账号";
            this.gridColumn2.FieldName = "AccountNo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 231;

            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 585);
            this.Controls.Add(this.tabInfo);
            this.Controls.Add(this.groupBacis);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdClose);
            AuthorizProvider.SetDescription(this, "");
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmCustomerEditer";
            AuthorizProvider.SetParent(this, "");
            this.Text = "供应商资料";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContacter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewContacter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContacter.Properties)).EndInit();
            this.groupContacter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            this.groupBacis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboClass.Properties)).EndInit();
            this.panelGIS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpVillageCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTownsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCityCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAreaCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProvinceCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCountryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyENName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortENName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRegionCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInfo)).EndInit();
            this.tabInfo.ResumeLayout(false);
            this.xtabContacter.ResumeLayout(false);
            this.xtabBankAccount.ResumeLayout(false);
            this.groupAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAccount)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
