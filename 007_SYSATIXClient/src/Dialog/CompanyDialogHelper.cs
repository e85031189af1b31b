/*
 * Turns a ButtonEdit and a name TextEdit into a company picker: the button edit shows the code,
 * the text edit the full name, and the button edit's Tag holds the entity. A button click opens
 * the company tree dialog. An Enter press resolves the typed code directly or through the dialog.
 * Both paths end in SetCustomer, which fills the controls and raises OnCompanySelected with the
 * new and previous company.
 */
using System;
using ALLATRO.UI.Controls;
using SYSATIX.Entity;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using G2.Session;
using System.Windows.Forms.Design;
using ALLATRO.Persistence;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace SYSATIX.Client.Dialog
{
    public class CompanyDialogHelper<T> : BaseCompanyDialogHelper<T> where T : PersistenceEntity, IOGCompany, new()
    {
        private ButtonEdit bteCustomer;
        private TextEdit txtCustomerName;
        private string companyCode;
        private bool customerNameReadonly = true;
        public bool CustomerNameReadonly
        {
            get { return customerNameReadonly; }
            set { customerNameReadonly = value; }
        }
        /// <summary>
        /// Company set by the last SetCustomer, reported as the previous company in the next event.
        /// </summary>
        private T previousCompany = null;
        public event CompanySelectedEventHandler<T> OnCompanySelected;
        public CompanyDialogHelper(ButtonEdit bteCustomer, TextEdit txtCustomerName,string titleName)
        {
            this.bteCustomer = bteCustomer;
            this.txtCustomerName = txtCustomerName;
            this.titleName = string.IsNullOrEmpty(titleName) ? "客户" : titleName;
            this.bteCustomer.Properties.CharacterCasing = CharacterCasing.Upper;
            companyCode = G2UserSession.Current.CompanyCode;
            IntiSingleCompanyEvent();
        }

        #region Single ButtonEdit

        private void IntiSingleCompanyEvent()
        {
            bteCustomer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(bteCustomer_ButtonClick);
            bteCustomer.KeyPress += new KeyPressEventHandler(bteCustomer_KeyPress);
        }

        void bteCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A read-only button edit ignores clicks. Cancelling the dialog leaves the fields as
            // they are.
            if (bteCustomer.ReadOnly) return;
            frmCompanyTreeDialog<T> dlg = new frmCompanyTreeDialog<T>(CompanyList);
            dlg.TitleName = titleName;
            if (DialogResult.OK == dlg.ShowDialog())
            {//支取客户列表
                SetCustomer(dlg.SelectedCompany);
            }
        }

        /// <summary>
        /// Each call raises OnCompanySelected when there are subscribers, including repeated or
        /// null selections. A null company clears both texts and the Tag.
        /// </summary>
        private void SetCustomer(T company)
        {
            if (null == company)
            {//为空的处理
                bteCustomer.Text = "";
                txtCustomerName.Text = "";
                bteCustomer.Tag = null;
            }
            else
            {
                bteCustomer.Text = company.CompanyCode;
                txtCustomerName.Text = company.CompanyName;
                bteCustomer.Tag = company;
            }
            // For code "999" the name box keeps its current ReadOnly state. Any other company, or
            // none, resets it to CustomerNameReadonly.
            if (null != company && company.CompanyCode == "999")
            {
            }
            else
            {
                txtCustomerName.ReadOnly = CustomerNameReadonly;
            }
            if (OnCompanySelected != null)
            {
                OnCompanySelected(new CompanySelectedEventArgs<T>(company,previousCompany));
            }
            previousCompany = company;
        }

        void bteCustomer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter with trimmed text under 8 characters, such as "C01", resolves a company.
                // Text of 8 or more, such as "C0123456", is left to the editor.
                if (this.bteCustomer.Text.Trim().Length < 8)
                {
                    if (bteCustomer.ReadOnly) return;
                    T company = null;
                    // The untrimmed text "999" builds a new entity with that code and the name
                    // 零售客户 rather than searching the list.
                    if (bteCustomer.Text == "999")
                    {
                        company = new T();
                        company.CompanyCode = "999";
                        company.CompanyName = "零售客户";
                        e.Handled = false;
                    }
                    else
                    {
                        // The trimmed text is tried against CompanyList first. The dialog,
                        // filtered by that text, opens only when FindCompany returns null.
                        frmCompanyTreeDialog<T> frmDialog = new frmCompanyTreeDialog<T>(CompanyList);
                        company = frmDialog.FindCompany(this.bteCustomer.Text.Trim());
                        if (company == null)
                        {//支取客户列表
                            frmDialog.TitleName = titleName;
                            frmDialog.FilterValue = this.bteCustomer.Text.Trim();
                            if (DialogResult.OK == frmDialog.ShowDialog())
                            {
                                company = frmDialog.SelectedCompany;
                                e.Handled = true;
                            }
                        }
                        else
                        {
                            e.Handled = false;
                            frmDialog.Dispose();
                        }
                    }
                    // Also reached with company null after a cancelled dialog, which clears the
                    // code, the name and the Tag.
                    SetCustomer(company);
                }
                else
                {
                    e.Handled = false;
                }
            }
        }        
        #endregion

        #region 数据绑定
        /// <summary>
        /// Nulling is enough because each CompanyList read reloads, so dialogs built afterwards get
        /// the fresh list.
        /// </summary>
        public override void RefreshDataSource()
        {
            CompanyList = null;
        }
        #endregion
    }
}
