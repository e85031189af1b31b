/*
 * Runs a dialog that creates one receipt or payment record (SOLBENOCollection), or shows an
 * existing one, depending on the RPType direction. The constructors store the direction and
 * function id, or an existing record. OnLoadEx then sets up the lookups and assigns Charge, and
 * that setter rebinds every control and relabels the form. Saving validates the record, fills
 * fixed quantity fields and persists it. It can then start a fresh record that carries over the
 * date and remark. Changing the partner reloads that partner's bank accounts, and a separate path
 * imports many records from Excel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using G2.Session;
using ALLATRO.UI.Controls;
using Button = ALLATRO.UI.Controls.Button;
using CheckEdit = ALLATRO.UI.Controls.CheckEdit;
using DateEdit = ALLATRO.UI.Controls.DateEdit;
using MemoEdit = ALLATRO.UI.Controls.MemoEdit;
using TextEdit = ALLATRO.UI.Controls.TextEdit;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;
using ALLATRO.UI;
using SOLBENO.Common;
using ALLATRO.UI.Provider;
using SOLBENO.Client.Provider;
using ALLATRO.Persistence;
using G2.MsgBox;
using G2.Glob;


namespace SOLBENO.Client.RP
{
    public class frmCollectionRegist : ALLATRO.UI.FormEx
    {
        /// <summary>
        /// Function id checked against DataSecurity.FunctionList in BindingEntity. While it is null
        /// or empty, the save and Excel buttons are hidden. It stays null when the form is built
        /// through the entity constructor.
        /// </summary>
        string _NewFunctionid = null;
        
        private ALLATRO.UI.Controls.Label labelOrderNumber;
        private ALLATRO.UI.Controls.Label labelPartner;
        private ALLATRO.UI.Controls.Label labelChargeDate;
        private ALLATRO.UI.Controls.Label labelAmount;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtOrderNumber;
        private ALLATRO.UI.Controls.LookUpEdit lkpPartner;
        private ALLATRO.UI.Controls.DateEdit dteChargeDate;
        private ALLATRO.UI.Controls.MemoEdit memRemark;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtAmount;
        private ALLATRO.UI.Controls.CheckEdit chkDateKeep;
        private ALLATRO.UI.Controls.CheckEdit chkRemarkKeep;
        private ALLATRO.UI.Controls.CheckEdit chkNew;
        private ALLATRO.UI.Controls.Button cmdSave;
        private ALLATRO.UI.Controls.Button cmdClose;
        /// <summary>
        /// Direction used for the labels, for new records, for ResetRPRelation before saving, and
        /// for the Excel importer.
        /// </summary>
        private SOLBENO.Entity.Enum.RPType _RP = RPType.R;
        private bool enableEdit = true;
        private ALLATRO.UI.Controls.TextEdit txtPartnerName;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Backing field for Charge. It is null until the entity constructor or OnLoadEx assigns a
        /// record.
        /// </summary>
        private SOLBENOCollection entity;

        public frmCollectionRegist()
        {
            InitializeComponent();
        }
        public frmCollectionRegist(RPType rp,string newfunctionid)
            : this()
        {
            _RP = rp;
            _NewFunctionid = newfunctionid;
        }
        public RPType RP { get { return _RP; } set { _RP = value; } }

        /// <summary>
        /// Assigning Charge already copies RPX into RP and binds the controls, before the form
        /// loads. Because _NewFunctionid stays null here, save and Excel stay hidden for records
        /// opened this way.
        /// </summary>
        public frmCollectionRegist(SOLBENOCollection entity,bool enableEdit)
            : this()
        {
            this.Charge = entity;
            if (entity != null)
                _RP = entity.RPX;
            this.EnableEdit = enableEdit;
        }

        public bool EnableEdit { get { return this.enableEdit; } set { this.enableEdit = value; } }
        /// <summary>
        /// RP is updated before binding so that ResetLable shows the new record's direction.
        /// Assigning null keeps the previous RP, makes the editable fields read-only and disables
        /// save.
        /// </summary>
        public SOLBENOCollection Charge
        {
            get { return entity; }
            set
            {
                if (value != null)
                    this.RP = value.RPX;
                entity = value;
                BindingEntity(value);
                ResetLable();
            }
        }
        /// <summary>
        /// The partner and transaction lookups are requested before Charge is assigned. Reassigning
        /// an existing entity to itself reruns binding and relabelling after the lookups are set
        /// up.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            this.BeginSetLoopUpEdit<SOLBENOCompanyProvider>(this.lkpPartner, true, true);
            this.BeginSetLoopUpEdit<SOLBENOTransProvider>(this.lkpTransCode, true, true, true);


            if (Charge == null)
                Charge = New();
            else
                Charge = entity;

            lkpPartner.Focus();
        }


        /// <summary>
        /// RPType.R gets receipt wording: the partner is the payer and the date and amount are the
        /// receipt date and amount. Every other value gets payment wording.
        /// </summary>
        private void ResetLable()
        {
            if (_RP == RPType.R)
            {
                labelPartner.Text = "付款单位";
                labelChargeDate.Text = "收款日期";
                labelAmount.Text = "收款金额";
                this.Text = "收款登记";
            }
            else
            {
                labelPartner.Text = "收款单位";
                labelChargeDate.Text = "付款日期";
                labelAmount.Text = "付款金额";
                this.Text = "付款登记";
            }
        }

        /// <summary>
        /// Binds the form's top-level controls to SOLBENOCollection properties. A null or persisted
        /// record makes partner, date, amount and remark read-only and disables save. Button
        /// visibility depends only on the function id, so a persisted record can show a visible but
        /// disabled save button.
        /// </summary>
        private void BindingEntity(SOLBENOCollection r)
        {
            this.Binding(this.Controls, typeof(SOLBENOCollection), r , false );
            this.txtOrderNumber.ReadOnly = true;
            lkpPartner.ReadOnly = r == null || r.IsPersistent;
            dteChargeDate.ReadOnly = r == null || r.IsPersistent;
            txtAmount.ReadOnly = r == null || r.IsPersistent;
            memRemark.ReadOnly = r == null || r.IsPersistent;
            this.cmdSave.Enabled = r != null && !r.IsPersistent;

            lkpPartner.Focus();

            cmdExcel.Visible=cmdSave.Visible = !string.IsNullOrEmpty(_NewFunctionid) && DataSecurity.FunctionList.Contains(_NewFunctionid);



        }
        /// <summary>
        /// Stamps the record with the session company and user and the server time, and sets the
        /// last-update fields equal to the creation fields. It reads Charge before the caller
        /// replaces it, so the keep-date and keep-remark boxes copy values from the previous
        /// record. On first load Charge is null, so nothing is copied.
        /// </summary>
        private SOLBENOCollection New()
        {
            SOLBENOCollection vo = new SOLBENOCollection();
            vo.RPX = _RP;
            vo.Owner = G2UserSession.Current.CompanyCode;
            vo.OwnerName = G2UserSession.Current.CompanyName;
            vo.CreateUser = G2UserSession.Current.UserCode;
            vo.CreateDatetime = vo.GetServerDatetime();
            vo.LastUpdateUser = vo.CreateUser;
            vo.LastUpdateDatetime = vo.CreateDatetime;

            if (Charge != null)
            {
                if (chkDateKeep.Checked) vo.ChargeDate = Charge.ChargeDate;
                if (chkRemarkKeep.Checked) vo.Remark = Charge.Remark;
            }

            return vo;
        }
        /// <summary>
        /// Validation errors are shown one per line and stop the save. A valid record is stored as
        /// one unit priced at its amount: Amount 250 gives Qty 1 and Rate 250. The RP relation is
        /// reset before Save. When the auto-new box is checked, a successful save is followed by a
        /// fresh record from New, which inherits the kept date and remark.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (Charge != null)
            {
                List<string> ErrorList = Charge.FieldValidity();

                if (ErrorList.Count > 0)
                {
                    MsgShow.Show(string.Format("存在如下错误：\r\n{0}", string.Join("\r\n", ErrorList.ToArray())));
                    return;
                }
                else
                {
                    Charge.Unit = "笔";
                    Charge.Qty = 1;
                    Charge.Rate = Charge.Amount;
                    this.Charge.ResetRPRelation(this.RP);
                    if (Charge.Save())
                    {

                        this.ShowAutoHideTips("收款登记成功",1);
                        if (chkNew.Checked)
                        {
                            Charge = New();
                        }
                    }
                    else
                        this.ShowAutoHideTips("数据后台操作失败，请联系管理员!");
                }
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Pressing Enter in the amount only moves focus to the save button, so the user still has
        /// to press it to save.
        /// </summary>
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)Keys.Return))
            {
                if (Charge != null)
                {
                    cmdSave.Focus();
                }
            }
        }
        /// <summary>
        /// Looks up the selected company row by its key. On a match, it fills the partner name and
        /// reloads bank accounts filtered by that company code. Without a match it only clears the
        /// account list's data source, and the partner name text is left as it was.
        /// </summary>
        void lkpPayer_EditValueChanged(object sender, EventArgs e)
        {
            SOLBENOCompany com = (SOLBENOCompany)(this.lkpPartner.Properties.GetDataSourceRowByKeyValue(this.lkpPartner.EditValue));
            if (com != null)
            {
                this.txtPartnerName.Text = com.CompanyName;
                this.BeginSetLoopUpEdit<SOLBENOBankAccountProvider>(this.lkpAccountNo, true, false, com.CompanyCode, true);
            }
            else
            {
                this.lkpAccountNo.Properties.DataSource = null;
            }
        }
        /// <summary>
        /// The importer is built for the current direction. Its results are read under the "RIGHT"
        /// key, and the review list opens only when that entry has at least one row. Cancelling the
        /// import dialog does nothing.
        /// </summary>
        private void ExcelLoad()
        {
            SOLBENO.Client.ExcelImporter.ChargeExcelImporter<SOLBENOCollection> importor = new SOLBENO.Client.ExcelImporter.ChargeExcelImporter<SOLBENOCollection>(_RP);
            ALLATRO.UI.ExcelImport.frmExcelImportor frm = new ALLATRO.UI.ExcelImport.frmExcelImportor(importor);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                var list = importor.Results;
                if (list != null && list["RIGHT"].Count > 0)
                {
                    SOLBENO.Client.ExcelImporter.frmChargeImportList<SOLBENOCollection> frmlist = new SOLBENO.Client.ExcelImporter.frmChargeImportList<SOLBENOCollection>(_RP, importor.Results);
                    frmlist.ShowDialog();
                }
                else
                {
                    G2.MsgBox.MsgShow.Show("没有导入任何数据!");
                }
            }
        }
        private void cmdExcel_Click(object sender, EventArgs e)
        {
            ExcelLoad();
        }

        private void labelReceivedNo_Click(object sender, EventArgs e)
        {

        }

        private void txtChargeNo_EditValueChanged(object sender, EventArgs e)
        {

        }
        private ALLATRO.UI.Controls.Button cmdExcel;
        private ALLATRO.UI.Controls.MemoEdit memBizRemark;
        private ALLATRO.UI.Controls.Label labelBizRemark;
        private ALLATRO.UI.Controls.LookUpEdit lkpTransCode;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.Label label2;
        private TextEdit txtAccountName;
        private ALLATRO.UI.Controls.Label label4;
        private TextEdit txtBank;
        private ALLATRO.UI.Controls.LookUpEdit lkpAccountNo;
        private ALLATRO.UI.Controls.Label label3;
        private Button cmdNewAccount;

        /// <summary>
        /// Needs a record with a partner code, otherwise it does nothing. The bank-account form
        /// opens prefilled with that code. When it returns OK, the account lookup is reloaded so
        /// the new account can be picked.
        /// </summary>
        private void cmdNewAccount_Click(object sender, EventArgs e)
        {
            if (this.Charge != null && !string.IsNullOrEmpty(Charge.Partner))
            {
                SOLBENO.Client.Basice.frmBankAccount basefrm = new SOLBENO.Client.Basice.frmBankAccount(new SOLBENOBankAccount() { CompanyCode = Charge.Partner }, true);
                if (basefrm.ShowDialog() == DialogResult.OK)
                {
                    this.BeginSetLoopUpEdit<SOLBENOBankAccountProvider>(this.lkpAccountNo, true, false, Charge.Partner, true);
                }
            }
        }

        /// <summary>
        /// The components container owns every control created with it, so disposing it releases
        /// them together.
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
        /// Builds the layout and registers each button and the form with AuthorizProvider under
        /// fixed ids. The partner, date, amount and title texts set here are overwritten by
        /// ResetLable once Charge is assigned.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelOrderNumber = new ALLATRO.UI.Controls.Label(this.components);
            this.labelPartner = new ALLATRO.UI.Controls.Label(this.components);
            this.labelChargeDate = new ALLATRO.UI.Controls.Label(this.components);
            this.labelAmount = new ALLATRO.UI.Controls.Label(this.components);
            this.labelRemark = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.txtOrderNumber = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpPartner = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.dteChargeDate = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.memRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtAmount = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.chkDateKeep = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.chkRemarkKeep = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.chkNew = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.cmdSave = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.txtPartnerName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.cmdExcel = new ALLATRO.UI.Controls.Button();
            this.memBizRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.labelBizRemark = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpTransCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtAccountName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label4 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtBank = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpAccountNo = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdNewAccount = new ALLATRO.UI.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteChargeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateKeep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemarkKeep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartnerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memBizRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAccountNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelOrderNumber
            // 
            this.labelOrderNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOrderNumber.Location = new System.Drawing.Point(25, 17);
            this.labelOrderNumber.Name = "labelOrderNumber";
            this.labelOrderNumber.Size = new System.Drawing.Size(81, 16);
            this.labelOrderNumber.TabIndex = 1;
            this.labelOrderNumber.Text = "业务单号";
            this.labelOrderNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOrderNumber.Click += new System.EventHandler(this.labelReceivedNo_Click);
            // 
            // labelPartner
            // 
            this.labelPartner.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPartner.ForeColor = System.Drawing.Color.Red;
            this.labelPartner.Location = new System.Drawing.Point(48, 44);
            this.labelPartner.Name = "labelPartner";
            this.labelPartner.Size = new System.Drawing.Size(58, 16);
            this.labelPartner.TabIndex = 3;
            this.labelPartner.Text = "收款单位";
            this.labelPartner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelChargeDate
            // 
            this.labelChargeDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChargeDate.ForeColor = System.Drawing.Color.Red;
            this.labelChargeDate.Location = new System.Drawing.Point(45, 210);
            this.labelChargeDate.Name = "labelChargeDate";
            this.labelChargeDate.Size = new System.Drawing.Size(58, 16);
            this.labelChargeDate.TabIndex = 9;
            this.labelChargeDate.Text = "付款日期";
            this.labelChargeDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAmount
            // 
            this.labelAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAmount.ForeColor = System.Drawing.Color.Red;
            this.labelAmount.Location = new System.Drawing.Point(45, 238);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(58, 16);
            this.labelAmount.TabIndex = 11;
            this.labelAmount.Text = "付款金额";
            this.labelAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRemark
            // 
            this.labelRemark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemark.Location = new System.Drawing.Point(45, 330);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(58, 16);
            this.labelRemark.TabIndex = 17;
            this.labelRemark.Text = "摘要";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateUser.Location = new System.Drawing.Point(45, 378);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(58, 16);
            this.labelCreateUser.TabIndex = 19;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateDatetime.Location = new System.Drawing.Point(273, 378);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(96, 16);
            this.labelCreateDatetime.TabIndex = 21;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateUser.Location = new System.Drawing.Point(45, 405);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(58, 16);
            this.labelLastUpdateUser.TabIndex = 23;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(273, 405);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(96, 16);
            this.labelLastUpdateDatetime.TabIndex = 25;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.AllowNullInput = true;
            this.txtOrderNumber.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtOrderNumber.EnterMoveNextControl = true;
            this.txtOrderNumber.Location = new System.Drawing.Point(116, 12);
            this.txtOrderNumber.MaxLength = 0;
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtOrderNumber.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtOrderNumber.Properties.Appearance.Options.UseBackColor = true;
            this.txtOrderNumber.Properties.ReadOnly = true;
            this.txtOrderNumber.ReadOnly = true;
            this.txtOrderNumber.Size = new System.Drawing.Size(160, 21);
            this.txtOrderNumber.TabIndex = 23;
            this.txtOrderNumber.ValidateGroup = null;
            this.txtOrderNumber.EditValueChanged += new System.EventHandler(this.txtChargeNo_EditValueChanged);
            // 
            // lkpPartner
            // 
            this.lkpPartner.AllowNullInput = true;
            this.lkpPartner.CodeField = null;
            this.lkpPartner.EnterMoveNextControl = true;
            this.lkpPartner.ImeMode = System.Windows.Forms.ImeMode.On;
            this.lkpPartner.Location = new System.Drawing.Point(116, 39);
            this.lkpPartner.MaxLength = 0;
            this.lkpPartner.Name = "lkpPartner";
            this.lkpPartner.NameControl = null;
            this.lkpPartner.NameField = null;
            this.lkpPartner.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPartner.Properties.NullText = "";
            this.lkpPartner.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpPartner.ReadOnly = false;
            this.lkpPartner.Size = new System.Drawing.Size(160, 21);
            this.lkpPartner.TabIndex = 0;
            this.lkpPartner.ValidateGroup = null;
            this.lkpPartner.EditValueChanged += new System.EventHandler(this.lkpPayer_EditValueChanged);
            // 
            // dteChargeDate
            // 
            this.dteChargeDate.AllowNullInput = true;
            this.dteChargeDate.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteChargeDate.EditValue = new System.DateTime(2010, 7, 5, 0, 0, 0, 0);
            this.dteChargeDate.EnterMoveNextControl = true;
            this.dteChargeDate.Location = new System.Drawing.Point(113, 205);
            this.dteChargeDate.MaxLength = 0;
            this.dteChargeDate.Name = "dteChargeDate";
            this.dteChargeDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteChargeDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dteChargeDate.Properties.Appearance.Options.UseFont = true;
            this.dteChargeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteChargeDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteChargeDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteChargeDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteChargeDate.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteChargeDate.Properties.NullText = "____-__-__";
            this.dteChargeDate.ReadOnly = false;
            this.dteChargeDate.Size = new System.Drawing.Size(160, 26);
            this.dteChargeDate.TabIndex = 2;
            this.dteChargeDate.ValidateGroup = null;
            // 
            // memRemark
            // 
            this.memRemark.AllowNullInput = true;
            this.memRemark.Location = new System.Drawing.Point(113, 329);
            this.memRemark.MaxLength = 0;
            this.memRemark.Name = "memRemark";
            this.memRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.memRemark.ReadOnly = false;
            this.memRemark.Size = new System.Drawing.Size(426, 43);
            this.memRemark.TabIndex = 4;
            this.memRemark.ValidateGroup = null;
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.AllowNullInput = true;
            this.txtCreateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtCreateUser.EnterMoveNextControl = true;
            this.txtCreateUser.Location = new System.Drawing.Point(113, 376);
            this.txtCreateUser.MaxLength = 0;
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCreateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCreateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreateUser.Properties.ReadOnly = true;
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(160, 21);
            this.txtCreateUser.TabIndex = 20;
            this.txtCreateUser.ValidateGroup = null;
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.AllowNullInput = true;
            this.dteCreateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteCreateDatetime.EditValue = new System.DateTime(2010, 7, 5, 0, 0, 0, 0);
            this.dteCreateDatetime.EnterMoveNextControl = true;
            this.dteCreateDatetime.Location = new System.Drawing.Point(379, 376);
            this.dteCreateDatetime.MaxLength = 0;
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteCreateDatetime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.dteCreateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCreateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteCreateDatetime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteCreateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteCreateDatetime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteCreateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteCreateDatetime.Properties.ReadOnly = true;
            this.dteCreateDatetime.ReadOnly = true;
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteCreateDatetime.TabIndex = 22;
            this.dteCreateDatetime.ValidateGroup = null;
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.AllowNullInput = true;
            this.txtLastUpdateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtLastUpdateUser.EnterMoveNextControl = true;
            this.txtLastUpdateUser.Location = new System.Drawing.Point(113, 403);
            this.txtLastUpdateUser.MaxLength = 0;
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLastUpdateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtLastUpdateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastUpdateUser.Properties.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 21);
            this.txtLastUpdateUser.TabIndex = 24;
            this.txtLastUpdateUser.ValidateGroup = null;
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.AllowNullInput = true;
            this.dteLastUpdateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteLastUpdateDatetime.EditValue = new System.DateTime(2010, 7, 5, 0, 0, 0, 0);
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(379, 403);
            this.dteLastUpdateDatetime.MaxLength = 0;
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteLastUpdateDatetime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.dteLastUpdateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastUpdateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteLastUpdateDatetime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteLastUpdateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteLastUpdateDatetime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteLastUpdateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteLastUpdateDatetime.Properties.ReadOnly = true;
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteLastUpdateDatetime.TabIndex = 26;
            this.dteLastUpdateDatetime.ValidateGroup = null;
            // 
            // txtAmount
            // 
            this.txtAmount.AllowNullInput = true;
            this.txtAmount.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtAmount.EditValue = 0;
            this.txtAmount.EnterMoveNextControl = true;
            this.txtAmount.Location = new System.Drawing.Point(113, 236);
            this.txtAmount.MaxLength = 0;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtAmount.Properties.DisplayFormat.FormatString = "c";
            this.txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Properties.Mask.BeepOnError = true;
            this.txtAmount.Properties.Mask.EditMask = "c";
            this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAmount.Properties.NullText = "￥0.00";
            this.txtAmount.ReadOnly = false;
            this.txtAmount.Size = new System.Drawing.Size(160, 26);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.ValidateGroup = null;
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            // 
            // chkDateKeep
            // 
            this.chkDateKeep.AllowNullInput = false;
            this.chkDateKeep.EditValue = true;
            this.chkDateKeep.Location = new System.Drawing.Point(563, 209);
            this.chkDateKeep.MaxLength = 0;
            this.chkDateKeep.Name = "chkDateKeep";
            this.chkDateKeep.Properties.Caption = "保持日期不变";
            this.chkDateKeep.ReadOnly = false;
            this.chkDateKeep.Size = new System.Drawing.Size(106, 19);
            this.chkDateKeep.TabIndex = 7;
            this.chkDateKeep.ValidateGroup = null;
            // 
            // chkRemarkKeep
            // 
            this.chkRemarkKeep.AllowNullInput = false;
            this.chkRemarkKeep.EditValue = true;
            this.chkRemarkKeep.Location = new System.Drawing.Point(563, 353);
            this.chkRemarkKeep.MaxLength = 0;
            this.chkRemarkKeep.Name = "chkRemarkKeep";
            this.chkRemarkKeep.Properties.Caption = "保持备注内容不变";
            this.chkRemarkKeep.ReadOnly = false;
            this.chkRemarkKeep.Size = new System.Drawing.Size(131, 19);
            this.chkRemarkKeep.TabIndex = 8;
            this.chkRemarkKeep.ValidateGroup = null;
            // 
            // chkNew
            // 
            this.chkNew.AllowNullInput = false;
            this.chkNew.EditValue = true;
            this.chkNew.Location = new System.Drawing.Point(563, 405);
            this.chkNew.MaxLength = 0;
            this.chkNew.Name = "chkNew";
            this.chkNew.Properties.Caption = "保存时自动新增";
            this.chkNew.ReadOnly = false;
            this.chkNew.Size = new System.Drawing.Size(131, 19);
            this.chkNew.TabIndex = 9;
            this.chkNew.ValidateGroup = null;
            // 
            // cmdSave
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdSave, true);
            this.AuthorizProvider.SetDescription(this.cmdSave, "");
            this.AuthorizProvider.SetID(this.cmdSave, "5EC2C96A-3EB5-438E-AC4B-14FD8EE039C4");
            this.cmdSave.Location = new System.Drawing.Point(487, 456);
            this.cmdSave.Name = "cmdSave";
            this.AuthorizProvider.SetParent(this.cmdSave, "");
            this.cmdSave.ReadOnly = false;
            this.cmdSave.RightEnable = true;
            this.cmdSave.Size = new System.Drawing.Size(82, 34);
            this.cmdSave.TabIndex = 5;
            this.cmdSave.Text = "保存(&S)";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "2C05345F-1963-4338-B0F2-B7F71F19CDE9");
            this.cmdClose.Location = new System.Drawing.Point(625, 456);
            this.cmdClose.Name = "cmdClose";
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(82, 34);
            this.cmdClose.TabIndex = 6;
            this.cmdClose.Text = "关闭(&C)";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // txtPartnerName
            // 
            this.txtPartnerName.AllowNullInput = true;
            this.txtPartnerName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtPartnerName.EnterMoveNextControl = true;
            this.txtPartnerName.Location = new System.Drawing.Point(116, 66);
            this.txtPartnerName.MaxLength = 0;
            this.txtPartnerName.Name = "txtPartnerName";
            this.txtPartnerName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPartnerName.ReadOnly = false;
            this.txtPartnerName.Size = new System.Drawing.Size(426, 21);
            this.txtPartnerName.TabIndex = 1;
            this.txtPartnerName.ValidateGroup = null;
            // 
            // cmdExcel
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdExcel, false);
            this.AuthorizProvider.SetDescription(this.cmdExcel, "");
            this.AuthorizProvider.SetID(this.cmdExcel, "42EB1A54-661B-427A-ABE5-F1B1EEB025B6");
            this.cmdExcel.Location = new System.Drawing.Point(113, 425);
            this.cmdExcel.Name = "cmdExcel";
            this.AuthorizProvider.SetParent(this.cmdExcel, "");
            this.cmdExcel.ReadOnly = false;
            this.cmdExcel.RightEnable = true;
            this.cmdExcel.Size = new System.Drawing.Size(134, 34);
            this.cmdExcel.TabIndex = 28;
            this.cmdExcel.Text = "&Excel 导入";
            this.cmdExcel.Click += new System.EventHandler(this.cmdExcel_Click);
            // 
            // memBizRemark
            // 
            this.memBizRemark.AllowNullInput = true;
            this.memBizRemark.Location = new System.Drawing.Point(113, 268);
            this.memBizRemark.MaxLength = 0;
            this.memBizRemark.Name = "memBizRemark";
            this.memBizRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.memBizRemark.ReadOnly = false;
            this.memBizRemark.Size = new System.Drawing.Size(426, 55);
            this.memBizRemark.TabIndex = 4;
            this.memBizRemark.ValidateGroup = null;
            // 
            // labelBizRemark
            // 
            this.labelBizRemark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBizRemark.Location = new System.Drawing.Point(45, 268);
            this.labelBizRemark.Name = "labelBizRemark";
            this.labelBizRemark.Size = new System.Drawing.Size(58, 16);
            this.labelBizRemark.TabIndex = 17;
            this.labelBizRemark.Text = "业务摘要";
            this.labelBizRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkpTransCode
            // 
            this.lkpTransCode.AllowNullInput = true;
            this.lkpTransCode.CodeField = null;
            this.lkpTransCode.EnterMoveNextControl = true;
            this.lkpTransCode.Location = new System.Drawing.Point(113, 178);
            this.lkpTransCode.MaxLength = 0;
            this.lkpTransCode.Name = "lkpTransCode";
            this.lkpTransCode.NameControl = null;
            this.lkpTransCode.NameField = null;
            this.lkpTransCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpTransCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTransCode.Properties.NullText = "";
            this.lkpTransCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpTransCode.ReadOnly = false;
            this.lkpTransCode.Size = new System.Drawing.Size(160, 21);
            this.lkpTransCode.TabIndex = 31;
            this.lkpTransCode.ValidateGroup = null;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(45, 180);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 16);
            this.label1.TabIndex = 30;
            this.label1.Text = "借贷方式";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(22, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "账户名";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Click += new System.EventHandler(this.labelReceivedNo_Click);
            // 
            // txtAccountName
            // 
            this.txtAccountName.AllowNullInput = true;
            this.txtAccountName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtAccountName.EnterMoveNextControl = true;
            this.txtAccountName.Location = new System.Drawing.Point(116, 120);
            this.txtAccountName.MaxLength = 0;
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtAccountName.ReadOnly = false;
            this.txtAccountName.Size = new System.Drawing.Size(428, 21);
            this.txtAccountName.TabIndex = 1;
            this.txtAccountName.ValidateGroup = null;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(24, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "开户行";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Click += new System.EventHandler(this.labelReceivedNo_Click);
            // 
            // txtBank
            // 
            this.txtBank.AllowNullInput = true;
            this.txtBank.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtBank.EnterMoveNextControl = true;
            this.txtBank.Location = new System.Drawing.Point(115, 147);
            this.txtBank.MaxLength = 0;
            this.txtBank.Name = "txtBank";
            this.txtBank.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtBank.ReadOnly = false;
            this.txtBank.Size = new System.Drawing.Size(429, 21);
            this.txtBank.TabIndex = 1;
            this.txtBank.ValidateGroup = null;
            // 
            // lkpAccountNo
            // 
            this.lkpAccountNo.AllowNullInput = true;
            this.lkpAccountNo.CodeField = null;
            this.lkpAccountNo.EnterMoveNextControl = true;
            this.lkpAccountNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.lkpAccountNo.Location = new System.Drawing.Point(116, 93);
            this.lkpAccountNo.MaxLength = 0;
            this.lkpAccountNo.Name = "lkpAccountNo";
            this.lkpAccountNo.NameControl = null;
            this.lkpAccountNo.NameField = null;
            this.lkpAccountNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpAccountNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpAccountNo.Properties.NullText = "";
            this.lkpAccountNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpAccountNo.ReadOnly = false;
            this.lkpAccountNo.Size = new System.Drawing.Size(253, 21);
            this.lkpAccountNo.TabIndex = 0;
            this.lkpAccountNo.ValidateGroup = null;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(48, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "银行账户";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdNewAccount
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdNewAccount, false);
            this.AuthorizProvider.SetDescription(this.cmdNewAccount, "");
            this.AuthorizProvider.SetID(this.cmdNewAccount, "C5E12DAA-0CBA-4FCE-862F-AFBDEDFC2217");
            this.cmdNewAccount.Location = new System.Drawing.Point(388, 93);
            this.cmdNewAccount.Name = "cmdNewAccount";
            this.AuthorizProvider.SetParent(this.cmdNewAccount, "");
            this.cmdNewAccount.ReadOnly = false;
            this.cmdNewAccount.RightEnable = true;
            this.cmdNewAccount.Size = new System.Drawing.Size(63, 21);
            this.cmdNewAccount.TabIndex = 28;
            this.cmdNewAccount.Text = "新增";
            this.cmdNewAccount.Click += new System.EventHandler(this.cmdNewAccount_Click);
            // 
            // frmCollectionRegist
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(744, 506);
            this.Controls.Add(this.lkpTransCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdNewAccount);
            this.Controls.Add(this.cmdExcel);
            this.Controls.Add(this.txtBank);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.txtPartnerName);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.chkNew);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chkRemarkKeep);
            this.Controls.Add(this.chkDateKeep);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelOrderNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelPartner);
            this.Controls.Add(this.labelChargeDate);
            this.Controls.Add(this.labelAmount);
            this.Controls.Add(this.labelBizRemark);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.labelCreateUser);
            this.Controls.Add(this.labelCreateDatetime);
            this.Controls.Add(this.labelLastUpdateUser);
            this.Controls.Add(this.labelLastUpdateDatetime);
            this.Controls.Add(this.txtOrderNumber);
            this.Controls.Add(this.lkpAccountNo);
            this.Controls.Add(this.lkpPartner);
            this.Controls.Add(this.dteChargeDate);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.memBizRemark);
            this.Controls.Add(this.memRemark);
            this.Controls.Add(this.txtCreateUser);
            this.Controls.Add(this.dteCreateDatetime);
            this.Controls.Add(this.txtLastUpdateUser);
            this.Controls.Add(this.dteLastUpdateDatetime);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "7660E2C1-14ED-426F-A969-F70B47613D52");
            this.Name = "frmCollectionRegist";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "收款登记";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteChargeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateKeep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemarkKeep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartnerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memBizRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAccountNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
