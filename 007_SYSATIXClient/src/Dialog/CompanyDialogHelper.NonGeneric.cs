/*
 * Links a code ButtonEdit and a name TextEdit so that a customer can be picked by clicking the
 * button or by typing a code and pressing Enter. Both paths end in SetCustomer. SetCustomer writes
 * the code and name into the two editors and stores the company in the button's Tag. It then
 * raises OnCompanySelected with the new and previous company, and only after that records the new
 * company as previous. Candidate companies come from the base CompanyList, which reloads them each
 * time a dialog is built.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.UI.Controls;
using System.Windows.Forms;
using ALLATRO.Persistence;
using G2.Session;
using DevExpress.XtraEditors.Controls;

namespace SYSATIX.Client.Dialog
{
    public delegate void CompanySelectedEventHandler(CompanySelectedEventArgs my);

    public class CompanyDialogHelper : BaseCompanyDialogHelper
    {
        /// <summary>
        /// Applied to the name box after every non-retail selection, including a cleared one.
        /// </summary>
        private bool customerNameReadonly = true;

        public bool CustomerNameReadonly
        {
            get { return customerNameReadonly; }
            set { customerNameReadonly = value; }
        }

        ButtonEdit bteCustomer;
        TextEdit txtCustomerName;
        string companyCode;

        /// <summary>
        /// Updated only after OnCompanySelected has fired, so handlers see the old value as
        /// PreviousCompany.
        /// </summary>
        OGCompany previousCompany;
        public event CompanySelectedEventHandler OnCompanySelected;

        public CompanyDialogHelper(ButtonEdit bteCustomer, TextEdit txtCustomerName, string titleName)
        {
            this.bteCustomer = bteCustomer;
            this.txtCustomerName = txtCustomerName;
            // A null or empty title falls back to the base default title.
            this.titleName =  string.IsNullOrEmpty(titleName) ? "客户" : titleName;
            // Typed codes are uppercased as they are entered, before any lookup compares them.
            bteCustomer.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            companyCode = G2UserSession.Current.CompanyCode;
         
            IntiSingleCompanyEvent();
        }

        /// <summary>
        /// 單客戶選擇用
        /// </summary>
        private void IntiSingleCompanyEvent()
        {
            bteCustomer.ButtonClick += new ButtonPressedEventHandler(bteCustomer_ButtonClick);
            bteCustomer.KeyPress += new KeyPressEventHandler(bteCustomer_KeyPress);
        }

        void bteCustomer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A read-only editor ignores the button entirely.
            if (bteCustomer.ReadOnly) return;
            // Each click builds a new dialog from a fresh CompanyList load.
            frmCompanyTreeDialog frmDialog = new frmCompanyTreeDialog(CompanyList);
            frmDialog.TitleName = this.titleName;
            if (DialogResult.OK == frmDialog.ShowDialog())
            {
                SetCustomer(frmDialog.SelectedCompany);
            }
        }

        void SetCustomer(OGCompany company)
        {
            // A null company clears the code, the name and the Tag.
            if (company == null)
            {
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
            // The retail code leaves the name box's read-only state as it was. Every other case,
            // including null, applies CustomerNameReadonly.
            if (company != null && company.CompanyCode == OGCompany.RETAIL_COMPANY_CODE)
            {
            }
            else
            {
                txtCustomerName.ReadOnly = this.CustomerNameReadonly;
            }
            if (OnCompanySelected != null)
            {
                // Handlers receive the new selection and the one before it.
                OnCompanySelected(new CompanySelectedEventArgs(company, previousCompany));
            }
            previousCompany = company;

        }

        void bteCustomer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Only trimmed codes shorter than 8 characters trigger a lookup. For example, "
                // A12 " trims to "A12" (length 3) and is looked up, while a code of 8 characters
                // or more gets no handling beyond e.Handled = false.
                if (bteCustomer.Text.Trim().Length < 8)
                {
                    if (bteCustomer.ReadOnly) return;
                    OGCompany company = null;
                    // This comparison uses the untrimmed text. A match builds a placeholder retail
                    // company in memory instead of searching the list.
                    if (bteCustomer.Text == OGCompany.RETAIL_COMPANY_CODE)
                    {
                        company = new OGCompany();
                        company.CompanyCode = OGCompany.RETAIL_COMPANY_CODE;
                        company.CompanyName = "零售客户";
                        e.Handled = false;
                    }
                    else
                    {
                        frmCompanyTreeDialog frmDialog = new frmCompanyTreeDialog(CompanyList);
                        // An exact match on the trimmed code selects the company without showing
                        // the dialog.
                        company = frmDialog.FindCompany(bteCustomer.Text.Trim());
                        if (company == null)
                        {
                            frmDialog.TitleName = this.titleName;
                            frmDialog.FilterValue = bteCustomer.Text.Trim();
                            // The dialog opens pre-filtered by the typed text. If it is cancelled,
                            // company stays null and the editors are cleared.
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
                    // Runs on every Enter path below the length limit, so a failed lookup also
                    // raises OnCompanySelected with a null company.
                    SetCustomer(company);
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        public override void RefreshDataSource()
        {
            // Assigns null through the setter. The next CompanyList read reloads from the provider
            // regardless.
            this.CompanyList = null;
        }
    }
}
