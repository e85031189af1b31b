/*
 * A company picker dialog that wraps a ctrlCompanyList control and forwards its list, filter,
 * multi-select and selection properties to that control. On load it subscribes to the control's
 * OnClose event, runs an initial filter and focuses the filter box. When OnClose fires, the dialog
 * copies the control's DialogResult and closes. Three quick-select buttons skip the list: each
 * puts a fixed company into SelectedCompany, sets IsRetail and closes with OK. Callers read
 * SelectedCompany or SelectedCompanyList once the dialog has closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI;
using System.Windows.Forms;


namespace SYSATIX.Client.Dialog
{
    public partial class frmCompanyTreeDialog : ALLATRO.UI.FormEx
    {

        private string titleName;
        /// <summary>
        /// Set to true only by the retail-customer button and to false by the other two quick
        /// buttons, so after OK it tells the caller whether the selection is the retail
        /// placeholder.
        /// </summary>
        public bool IsRetail
        {
            get { return isRetail; }
            set { isRetail = value; }
        }

        public bool ShowQuickSelect { get { return isShowQuickSelect; } set { isShowQuickSelect = value; } }



        private ctrlCompanyList ctrlCompanyList1;
        private ALLATRO.UI.Controls.Panel pnlQuickSelect;
        private ALLATRO.UI.Controls.Button cmdCustomer;
        private ALLATRO.UI.Controls.Button cmdParentCompany;
        private ALLATRO.UI.Controls.Button cmdSelCompany;
        /// <summary>
        /// 窗体标题
        /// </summary>
        public string TitleName
        {
            get { return titleName; }
            // The setter also sets the window caption, so the title changes as soon as this is
            // assigned.
            set { titleName = value; this.Text = value; }
        }

        /// <summary>
        /// 过滤文本
        /// </summary>
        public string FilterValue
        {
            get { return ctrlCompanyList1.FilterValue; }
            set { ctrlCompanyList1.FilterValue = value; }
        }

        /// <summary>
        /// 是否允许多选
        /// </summary>
        public bool AllowMultiSelect
        {
            get { return ctrlCompanyList1.AllowMultiSelect; }
            set { ctrlCompanyList1.AllowMultiSelect = value; }
        }

        private bool isRetail = false;
        private bool isShowQuickSelect = true;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmCompanyTreeDialog()
        {
            InitializeComponent();
        }

        public frmCompanyTreeDialog(PersistenceCollection<OGCompany> list)
        {
            InitializeComponent();
            // This must come after InitializeComponent, because the forwarding setter writes into
            // ctrlCompanyList1, which is only created there.
            CompanyList = list;
        }
        #endregion

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // The subscription happens on load, not in the constructor, so the control's close
            // requests reach the dialog only once it is being shown.
            this.ctrlCompanyList1.OnClose += new EventHandler(userControl1_OnClose);

            // Filtering uses whatever FilterValue the caller set before showing the dialog.
            this.ctrlCompanyList1.FilterCompany();
            this.ctrlCompanyList1.FocusForFilterCompany();
        }

        protected override void OnActivatedEx(EventArgs e)
        {
            base.OnActivatedEx(e);
            // Runs on every activation, so focus returns to the filter box each time the dialog
            // regains focus.
            this.ctrlCompanyList1.FocusForFilterCompany();
        }

        private void userControl1_OnClose(object sender, EventArgs e)
        {
            // The control's DialogResult is copied before Close, so the caller sees the result
            // chosen inside the list rather than the default.
            base.DialogResult = ctrlCompanyList1.DialogResult;
            this.Close();
        }


        /// <summary>
        /// 绑定数据明细集合
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PersistenceCollection<OGCompany> CompanyList
        {
            get
            {
                return ctrlCompanyList1.CompanyList;
            }
            set
            {
                ctrlCompanyList1.CompanyList = value;
            }
        }

        /// <summary>
        /// 当前单位资料
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public OGCompany SelectedCompany
        {
            get
            {
                return ctrlCompanyList1.SelectedCompany;
            }
            set
            {
                ctrlCompanyList1.SelectedCompany = value;
            }
        }

        /// <summary>
        /// 当前选择
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<OGCompany> SelectedCompanyList
        {
            get
            {
                return ctrlCompanyList1.SelectedCompanyList;
            }
            protected set
            {
                ctrlCompanyList1.SelectedCompanyList = value;
            }
        }


        /// <summary>
        /// 定位展示指定资料
        /// </summary>
        /// <param name="filter">过滤文本</param>
        internal OGCompany FindCompany(string filter)
        {
            // Only a unique match counts: one hit returns that company, while zero hits, two or
            // more hits, or a null list all return null.
            List<OGCompany> list = this.ctrlCompanyList1.FilterCompany(filter);
            if (list != null && list.Count == 1)
                return list[0];

            return null;
        }

        private void cmdCustomer_Click(object sender, EventArgs e)
        {
            this.IsRetail = true;
            // Builds a placeholder company with the retail code and a fixed name; it is not taken
            // from CompanyList.
            OGCompany c = new OGCompany();
            c.CompanyCode = OGCompany.RETAIL_COMPANY_CODE;
            c.CompanyName = "零售客户-";
            this.ctrlCompanyList1.SelectedCompany = c;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        private void cmdSelCompany_Click(object sender, EventArgs e)
        {
            this.IsRetail = false;
            // The company is built from the logged-in session's company code.
            OGCompany c = new OGCompany(this.G2UserSession.CompanyCode);
            this.ctrlCompanyList1.SelectedCompany = c;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        private void cmdParentCompany_Click(object sender, EventArgs e)
        {
            this.IsRetail = false;
            OGCompany c = new OGCompany(this.G2UserSession.CompanyCode);
            // The parent is read from the current company's object, and a second object is built
            // from that parent value.
            c = new OGCompany(c.ParentCompany);
            this.ctrlCompanyList1.SelectedCompany = c;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
