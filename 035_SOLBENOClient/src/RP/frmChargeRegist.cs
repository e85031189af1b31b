/*
 * Edits one SOLBENOCharge record as either a receipt or a payment, chosen by the RP direction, and
 * saves it or imports many records from Excel. Assigning the Charge property drives the form: it
 * takes the direction from the record, calls Binding with the form's controls, locks fields once
 * the record is persisted, and relabels the form. OnLoadEx fills the two lookups, then assigns
 * either a fresh record from New or the one given to the constructor. After a successful save with
 * auto-new checked, New builds the next record, optionally carrying over date and remark.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLATRO.UI.Controls;
using SOLBENO.Entity;
using ALLATRO.UI.Provider;
using SOLBENO.Client.ExcelImporter;
using SOLBENO.Entity.Enum;
using ALLATRO.UI.ExcelImport;
using ALLATRO.Persistence;
using G2.MsgBox;
using G2.Session;
using G2.Glob;

namespace SOLBENO.Client.RP
{
    public partial class frmChargeRegist : ALLATRO.UI.FormEx
    {
        /// <summary>
        /// Function id that must appear in DataSecurity.FunctionList for the save and Excel import
        /// buttons to show; null or empty hides both.
        /// </summary>
        private string _NewFunctionid;
        public frmChargeRegist()
        {
            InitializeComponent();
        }

        public frmChargeRegist(SOLBENO.Entity.Enum.RPType rp, string newfunctionid)
        {
            InitializeComponent();
            _RP = rp;
            _NewFunctionid = newfunctionid;
        }

        /// <summary>
        /// Stores the record in the field, not through the Charge setter, so binding and relabeling
        /// wait until OnLoadEx reassigns it.
        /// </summary>
        public frmChargeRegist(SOLBENO.Entity.SOLBENOCharge e,bool enableEdit)
        {
            InitializeComponent();
            entity = e;
            this.EnableEdit = enableEdit; 
        }
         private SOLBENO.Entity.Enum.RPType _RP=RPType.R;
         public SOLBENO.Entity.Enum.RPType RP
         {
             get { return _RP; }
             set { _RP = value; }
         }
        private bool enableEdit=true;

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        private SOLBENOCharge entity;
        public SOLBENO.Entity.SOLBENOCharge Charge
        {
            get
            {
                return entity;
            }
            set
            {
                // The direction is copied before binding and relabeling so ResetLable uses the
                // record's direction; a null value keeps the current RP.
                if (value != null) this.RP = value.RPX;
                entity = value;
                BindingEntity(value);
                ResetLable(); 
            }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            BasicProvide.BeginSetLoopUpEdit<SOLBENO.Client.Provider.SOLBENOCompanyProvider>(this, lkpPartner, true, true);
            BasicProvide.BeginSetLoopUpEdit<SOLBENO.Client.Provider.SOLBENOChargeTypeProvider>(this, lkpChargeCode, false, false, true);
            
            if (Charge == null) Charge = this.New();
            else Charge = entity;

            lkpPartner.Focus();

            cmdExcel.Visible = cmdSave.Visible = !string.IsNullOrEmpty(_NewFunctionid) && DataSecurity.FunctionList.Contains(_NewFunctionid);

        }
        private void ResetLable()
        {
            // R gets the payer and receipt captions; any other direction gets the payee and
            // payment captions.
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
        private void BindingEntity(SOLBENOCharge r)
        {
            this.Binding(base.Controls, typeof(SOLBENOCharge), r, false);
            txtOrderNumber.ReadOnly = true;
            // Partner, date, amount and remark lock when there is no record or it is already
            // persisted; the other editors stay editable.
            lkpPartner.ReadOnly = r== null || r.IsPersistent;
            dteChargeDate.ReadOnly = r == null || r.IsPersistent;
            txtAmount.ReadOnly = r == null || r.IsPersistent;
            memRemark.ReadOnly= r == null || r.IsPersistent;
            cmdSave.Enabled = !r.IsPersistent;
            lkpPartner.Focus();
        }
        /// <summary>
        /// Reads Charge, the record still on screen, before the caller replaces it, so the keep
        /// checkboxes copy its date and remark. Create and update stamps share one server time.
        /// </summary>
        private SOLBENOCharge New()
        {
            SOLBENOCharge r = new SOLBENOCharge();
            r.RPX = _RP;
            r.Owner = G2UserSession.Current.CompanyCode;
            r.OwnerName = G2UserSession.Current.CompanyName;
            r.CreateUser = G2UserSession.Current.UserCode;
            r.CreateDatetime = r.GetServerDatetime();
            r.LastUpdateUser = r.CreateUser;
            r.LastUpdateDatetime = r.CreateDatetime;
            if (Charge != null)
            {
                if (chkDateKeep.Checked) r.ChargeDate = Charge.ChargeDate;
                if (chkRemarkKeep.Checked) r.Remark = Charge.Remark;
            }
            return r;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (Charge != null)
            {
                List<string> errs = Charge.FieldValidity();
                if (errs.Count > 0)
                {
                    MsgShow.Show(string.Format("存在如下错误：\r\n{0}", string.Join("\r\n", errs.ToArray())));
                }
                else
                {
                    // Saved as a single item: amount 250 becomes Qty 1 and Rate 250, with the unit
                    // fixed. The RP relation is reset from the form's direction before Save.
                    Charge.Unit = "笔";
                    Charge.Qty = 1;
                    Charge.Rate = Charge.Amount;
                    this.Charge.ResetRPRelation(this.RP);
                    if (Charge.Save())
                    {
                        ShowAutoHideTips("收款登记成功", 1);
                        if (chkNew.Checked)
                        {
                            Charge = this.New();
                        }
                    }
                    else ShowAutoHideTips("数据后台操作失败，请联系管理员!");
                }
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the amount field moves focus to the save button.
            if (e.KeyChar == '\r')
            {
                if (Charge != null)
                {
                    cmdSave.Focus();
                }
            }
        }

        private void lkpPayer_EditValueChanged(object sender, EventArgs e)
        {
            // Finds the company row by the lookup key; the name box is only overwritten when a row
            // is found, so clearing the lookup leaves the previous name.
            SOLBENOCompany cc = (SOLBENOCompany)lkpPartner.Properties.GetDataSourceRowByKeyValue(lkpPartner.EditValue);
            if (cc != null)
                txtPartnerName.Text = cc.CompanyName;
        }
        private void ExcelLoad()
        {
            ChargeExcelImporter<SOLBENOCharge> control = new ChargeExcelImporter<SOLBENOCharge>(_RP);
            frmExcelImportor dlg = new frmExcelImportor(control);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Dictionary<string, PersistenceCollection<SOLBENOCharge>> dic = control.Results;
                // The review list opens only when the importer's RIGHT collection holds at least
                // one record; otherwise the no-data message shows.
                if (dic != null&&dic["RIGHT"].Count>0)
                {
                    frmChargeImportList<SOLBENOCharge> dlg2 = new frmChargeImportList<SOLBENOCharge>(_RP, dic);
                    dlg2.ShowDialog();
                }
                else
                {
                    MsgShow.Show("没有导入任何数据!");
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
    }
}
