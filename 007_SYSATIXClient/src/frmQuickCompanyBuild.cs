/*
 * A form for quickly registering outlet companies under a parent company. On load the lookup is
 * filled with companies whose ParentCompany equals GlobParamers.CompanyCode, and the code passed
 * to the constructor, if any, is preselected. A lookup change sets ParentCompany, which loads the
 * parent's sub-companies into the grid and prepares the outlet being edited. The Company setter
 * copies parent fields onto the outlet and binds it to both group boxes. Saving validates the
 * outlet, generates a code if needed and writes three tables; for a new outlet it also writes two
 * chart rows and appends the outlet to the grid's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using SYSATIX.Client.Dialog;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using G2.Glob;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;


namespace SYSATIX.Client
{
    public partial class frmQuickCompanyBuild : FormEx
    {
        #region Fields
        /// <summary>
        /// Code given to the constructor and applied to the lookup in OnLoadEx; the ParentCompany
        /// setter also overwrites it.
        /// </summary>
        string parantCompanyCode;
        OGCompany parentCompany;
        /// <summary>
        /// The outlet currently bound to the editors; it stays null until a parent is chosen, New
        /// is clicked or a grid row is focused.
        /// </summary>
        OGCompany _Company;
        /// <summary>
        /// Filled in OnLoadEx and again by the refresh button, and used as the lookup's data
        /// source.
        /// </summary>
        PersistenceCollection<OGCompany> Dealers;
        #endregion

        #region Constructor
        public frmQuickCompanyBuild()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the code, because the lookup has no data source until OnLoadEx runs.
        /// </summary>
        public frmQuickCompanyBuild(string parant)
	    {
            InitializeComponent();
            this.parantCompanyCode = parant;
	    }
        #endregion

        #region Properties

        /// <summary>
        /// Setting null only clears the field, and the grid and the bound outlet are left as they
        /// were.
        /// </summary>
        public OGCompany ParentCompany
        {
            get
            {
                return parentCompany;
            }
            set
            {
                parentCompany = value;
                if (value != null)
                {
                    // When this runs from the lookup's own change handler the value is already
                    // equal, so no second change event is expected.
                    lkpParentCompany.EditValue = value.CompanyCode;

                    parentCompany = value;
                    parantCompanyCode = value.CompanyCode;

                    // Sub-companies are fetched only while the list is empty, so a parent with no
                    // outlets is queried again on each selection.
                    if (value.SubCompanyList.Count == 0)
                    {
                        value.SubCompanyList.RetrieveByParent();
                    }

                    // The grid shows this same list object, so the Add in DoSave appears after
                    // RefreshDataSource.
                    gridControl1.DataSource = value.SubCompanyList;

                    // A blank outlet is created only the first time a parent is chosen. Later
                    // parent changes keep the one being edited and give an unsaved one the new
                    // parent's fields.
                    if (_Company == null || !_Company.IsPersistent) Company = _Company ?? new OGCompany();
                }
            }
        }

        /// <summary>
        /// Each assignment, including an existing outlet picked from the grid, gets the current
        /// parent's code, region and manager fields copied over. Null unbinds the editors.
        /// </summary>
        public OGCompany Company
        {
            get
            {
                return _Company;
            }
            set
            {
                if (value != null)
                {
                    // Guarantees a contact object, so the grpOther binding has a target and Verify
                    // can read Contacter and Telephone without a null check.
                    if (value.CompanyContactInfoRef == null) value.CompanyContactInfoRef = new OGCompanyContactInfo();
                    if (ParentCompany != null)
                    {
                        value.DAPCode = ParentCompany.CompanyCode;
                        value.ParentCompany = ParentCompany.CompanyCode;
                        value.Province = ParentCompany.Province;
                        value.Area = ParentCompany.Area;
                        value.City = ParentCompany.City;

                        value.SalesRegion = ParentCompany.SalesRegion;
                        value.SalesManager = ParentCompany.SalesManager;
                        value.ServiceManager = ParentCompany.ServiceManager;

                    }
                }

                _Company = value;

                BindingCompany(value);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// 绑定公司到界面。
        /// </summary>
        /// <param name="company"></param>
        private void BindingCompany(OGCompany company)
        {
            // With null, the grpBasic binding is skipped, while grpOther is bound to null and Save
            // is disabled.
            if (company != null)
            {
                company.GetCompanyContactInfoRef();

                Binding(grpBasic.Controls, typeof(OGCompany), company, true);
            }

            // The code is produced by BuildCompanyCode at save, so the box is set back to
            // read-only after every rebind.
            txtCompanyCode.ReadOnly = true;
            cmdSave.Enabled = company != null;

            Binding(grpOther.Controls, typeof(OGCompanyContactInfo), company == null ? null : company.CompanyContactInfoRef, true);
        }

        private string BuildCompanyCode()
        {
            string code = null;
            if (ParentCompany != null)
            {
                // Starts at the sub-company count plus one. For example, a parent "P" with 4
                // outlets tries "P-005" first, then "P-006" if that is taken, up to "P-999".
                // Numbers at or below the count are never tried.
                int i = ParentCompany.SubCompanyList.Count + 1;
                while (i < 1000)
                {
                    string candidate = ParentCompany.CompanyCode + "-" + i.ToString().PadLeft(3, '0');
                    if (ParentCompany.SubCompanyList.Find(s => s.CompanyCode.Equals(candidate)) == null)
                    {
                        code = candidate;
                        break;
                    }
                    i++;
                }
            }
            // Returns null when there is no parent, or when no unused three-digit number is
            // found. DoSave reports a null code instead of saving.
            return code;
        }

        private List<string> Verify(OGCompany company)
        {
            // Ends the edit on txtDistrict before the checks below read the entity's fields.
            BindingManager.EndCurrentEdit(txtDistrict);   
        
            List<string> info = new List<string>();

            // DoSave shows this single message, which asks the user to click New first.
            if (company == null)
            {
                info.Add("请先点击新增后再执行此操作");
                return info;
            }

            // Runs before the checks. It copies the contact person and phone onto the company row
            // and the address onto the contact row, so all of these are saved together.
            if (company != null && company.CompanyContactInfoRef != null)
            {
                company.Contacter = company.CompanyContactInfoRef.Contacter;
                company.Telephone = company.CompanyContactInfoRef.Telephone;
                company.CompanyContactInfoRef.Address = company.Address;
            }

            // Every failing check adds a message, so the user sees all problems at once.
            if (string.IsNullOrEmpty(company.ParentCompany))
                info.Add("必须输入上级单位");
            if (string.IsNullOrEmpty(company.CompanyName))
                info.Add("必须输入网点名称");
            if (string.IsNullOrEmpty(company.ShortName))
                info.Add("必须输入简称");
            if (string.IsNullOrEmpty(company.Address))
                info.Add("必须输入店面地址");
            if (string.IsNullOrEmpty(company.District))
                info.Add("必须输入网点所在乡镇");
            if (string.IsNullOrEmpty(company.CompanyContactInfoRef.Contacter))
                info.Add("必须输入网点总经理姓名");
            if (string.IsNullOrEmpty(company.CompanyContactInfoRef.Telephone))
                info.Add("必须输入网点总经理联系手机信息");

            return info;
        }

        #endregion

        #region 事件处理

        private void lkpControlCompany_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The designer's second button has no explicit kind and is treated as the ellipsis
            // button. Choosing a company in the tree dialog sets EditValue, which goes through the
            // change handler to ParentCompany.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                PersistenceCollection<OGCompany> Dealers = lkpParentCompany.Properties.DataSource as PersistenceCollection<OGCompany>;
                frmCompanyTreeDialog<OGCompany> dlgCompanyTree = new frmCompanyTreeDialog<OGCompany>(Dealers);
                if (System.Windows.Forms.DialogResult.OK == dlgCompanyTree.ShowDialog())
                {
                    if (dlgCompanyTree.SelectedCompany != null)
                    {
                        lkpParentCompany.EditValue = dlgCompanyTree.SelectedCompany.CompanyCode;
                    }
                }
            }
            else if (e.Button.Caption == "刷新")
            {
                try
                {
                    WaitHandler.Hourglass(true);
                    Dealers = new PersistenceCollection<OGCompany>();
                    Dealers.Retrieve(new QLCondition(SelectionTypes.Equal, "ParentCompany", GlobParamers.CompanyCode));
                    lkpParentCompany.Properties.DataSource = Dealers;
                }
                finally
                {
                    // The wait cursor is reset even if Retrieve throws.
                    WaitHandler.Hourglass(false);
                }
            }
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            if (ParentCompany == null)
            {
                MessageBox.Show("请先选择网点所在的市县单位后再执行此功能！");
                return;
            }
            // Going through the setter gives the new outlet the parent's fields and binds it.
            Company = new OGCompany();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns true only when SaveAll succeeds. Validation failures and an ungenerated code
        /// show a message and save nothing.
        /// </summary>
        private bool DoSave()
        {
            //校验合法性
            List<string> messages = Verify(Company);
            if (messages.Count > 0)
            {
                MessageBox.Show(string.Format("不能保存数据，原因如下：{0}", string.Join("\r\n", messages.ToArray())));
                return false;
            }

            // Only an outlet without a code gets a new one, so an edited existing outlet keeps its
            // code.
            if (string.IsNullOrEmpty(Company.CompanyCode))
                Company.CompanyCode = BuildCompanyCode();

            if (string.IsNullOrEmpty(Company.CompanyCode))
            {
                MessageBox.Show("无法生成网点公司代码");
                return false;
            }


            // Both the service company and the sale company are the parent, and the flags are set
            // on every save.
            Company.ServiceCompany = Company.ParentCompany;
            Company.SaleCompany = Company.ParentCompany;
            Company.IsServiceCompany = true;
            Company.IsSaleCompany = true;

            if (Company.IsPersistent == false) Company.IsActivity = true;
            // Captured before saving and reused after SaveAll to decide whether to create the
            // chart rows.
            bool isAdd = Company.IsPersistent == false;

            if (isAdd)
            {
                // Contacter and Telephone were copied from the contact info in Verify.
                Company.CompanyCorporateInfoRef.CorporateName = Company.Contacter;
                Company.CompanyCorporateInfoRef.Telephone = Company.Telephone;
            }
            if (Company.SaveAll(new List<string>(new string[] { "OGCompany", "OGCompanyContactInfo", "OGCompanyCorporateInfo" })))
            {
                if (isAdd)
                {
                    //保存了客户之后建立销售和售后关系记录
                    OGCompanyChart chart1 = new OGCompanyChart();
                    // For a new outlet, two chart rows with the same fields are written, one with
                    // DealerType "销售" and one with "服务". Their Save results are not checked.
                    chart1.CompanyCode = Company.CompanyCode;
                    chart1.ParentCompany = Company.ParentCompany;
                    chart1.CompanyName = Company.CompanyName;
                    chart1.ShortName = Company.ShortName;
                    chart1.DealerType = "销售";
                    chart1.Save();

                    OGCompanyChart chart2 = new OGCompanyChart();
                    chart2.CompanyCode = Company.CompanyCode;
                    chart2.ParentCompany = Company.ParentCompany;
                    chart2.CompanyName = Company.CompanyName;
                    chart2.ShortName = Company.ShortName;
                    chart2.DealerType = "服务";
                    chart2.Save();

                    // Also raises the count that BuildCompanyCode starts from for the next outlet.
                    ParentCompany.SubCompanyList.Add(Company);
                    gridControl1.RefreshDataSource();
                }
                return true;
            }
            return false;
        }

        private void cmdSaveAndClose_Click(object sender, EventArgs e)
        {
            // Closes with OK only when the save succeeded.
            if (DoSave())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            Dealers = new PersistenceCollection<OGCompany>();
            Dealers.Retrieve(new QLCondition(SelectionTypes.Equal, "ParentCompany", GlobParamers.CompanyCode));

            lkpParentCompany.Properties.ValueMember = "CompanyCode";
            lkpParentCompany.Properties.DisplayMember = "ShortName";
            lkpParentCompany.Properties.DataSource = Dealers;

            // Attached after the data source is set and before EditValue, so the preselected code
            // below flows through the handler into ParentCompany.
            lkpParentCompany.EditValueChanged += new System.EventHandler(this.txtParentCompany_EditValueChanged);

            if (!string.IsNullOrEmpty(parantCompanyCode))
                lkpParentCompany.EditValue = parantCompanyCode;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtParentCompany_EditValueChanged(object sender, EventArgs e)
        {
            // A code not in the data source yields null, so the setter only clears the parent.
            ParentCompany = lkpParentCompany.Properties.GetDataSourceRowByKeyValue(lkpParentCompany.EditValue) as OGCompany;
        }

#endregion

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            OGCompany cmp = gridView1.GetRow(e.FocusedRowHandle) as OGCompany;
            if (cmp != null)
            {
                // Reloads the row's full record before binding, and the Company setter then
                // reapplies the current parent's fields.
                cmp.Retrieve();
                Company = cmp;
            }
        }
    }
}
