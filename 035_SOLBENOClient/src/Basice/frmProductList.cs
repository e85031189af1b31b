/*
 * Shows products in a paged grid, filtered by a ProductCondition. On load it fills the category,
 * vender and class lookups in both the search panel and the grid, selects a default class, and
 * hides price columns the user may not see. On each page change it writes the page number and size
 * into the condition, loads that page with BasiceDataControll.LoadProuctView, and returns the page
 * count, record count and elapsed time from the condition to the base form. Opening a row builds a
 * frmProduct for that entity.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ALLATRO.UI;
using ALLATRO.Persistence;
using SOLBENO.Common;
using SOLBENO.Client.Provider;
using G2.Session;
using ALLATRO.UI.Controls;
using SOLBENO.Entity;
using SOLBENO.Entity.Condition;
using SOLBENO.Controll;
using G2.Glob;
using ALLATRO.UI.Provider;

namespace SOLBENO.Client.Basice
{
    /// <summary>
    /// 服务物资列表
    /// </summary>
    public partial class frmProductList : TableEdite2
    {
        public frmProductList()
        {
            InitializeComponent();
            // The base form is told the row collection type here, which matches the collection
            // that OnPageChanged assigns to DataSource.
            this.CollectionType = typeof(PersistenceCollection<SOLBENOProduct>);
        }

        protected override Type ConditionType
        {
            get
            {
                // ConditionObject below casts the base condition to ProductCondition, so this type
                // and that cast must change together.
                return typeof(ProductCondition);
            }
        }

        private ProductCondition ConditionObject
        {
            get
            {
                return (ProductCondition)base.ConditionObject;
            }
        }


        /// <summary>
        /// 初使化时调用
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            BasicProvide.BeginSetLoopUpEdit<SOLBENOCategoryProvider>(this, lkpCategory, true, true);
            BasicProvide.BeginSetLoopUpEdit<SOLBENOCompanyProvider>(this, lkpVender, true, true);

            BasicProvide.BeginSetLoopUpEdit<SOLBENOCategoryProvider>(this, repositoryitemSOLBENOProductCategoryCode, true, true);
            BasicProvide.BeginSetLoopUpEdit<SOLBENOCompanyProvider>(this, repositoryitemSOLBENOProductVenderCode, true, true);

            // The grid column and the search lookup share one class list, with ClassCode as the
            // value and ClassName as the display text.
            this.rlkpProdClass.DataSource = SOLBENOProdClassList.Instance.ClassList;
            this.lkpClass.Properties.DataSource = SOLBENOProdClassList.Instance.ClassList;

            // The default class is applied only when it is non-empty; otherwise lkpClass stays
            // null and shows its null text.
            if (!string.IsNullOrEmpty(SOLBENODefault.Instance.DefaultClass)) this.lkpClass.EditValue = SOLBENODefault.Instance.DefaultClass;

            // Cost and business prices need both the right and a session company equal to
            // GlobParamers.CompanyCode, while list and retail prices need only the right. A user
            // with the cost right but another company gets no cost column.
            this.gcolCostPrice.Visible = this.authorizableCostPrice.RightEnable && G2UserSession.Current.CompanyCode == GlobParamers.CompanyCode;
            this.gcolBizPrice.Visible = this.authorizableBizPrice.RightEnable && G2UserSession.Current.CompanyCode == GlobParamers.CompanyCode;
            this.gcolListPrice.Visible = this.authorizableListPrice.RightEnable;
            this.gcolRetailPrice.Visible = this.authorizableRetailPrice.RightEnable;
        }

        /// <summary>
        /// 根据所选的实体生成对应编辑器
        /// </summary>
        protected override Form CreateEditorInstance(PersistenceEntity item, bool enable)
        {
            // The cast requires every row to be a SOLBENOProduct.
            SOLBENOProduct it = (SOLBENOProduct)item;
            frmProduct f = new frmProduct(it , true);
            return f;
        }

        private void SearchConditionPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override void OnPageChanged(int current, int size, ref int pages, ref int records, ref int useingTime)
        {
            // The paging values and ShowPhoto are written into the shared condition before the
            // load, so the query sees them.
            this.ConditionObject.PageSize = size;
            this.ConditionObject.CurrentPage = current;
            this.ConditionObject.ShowPhoto = false;
            PersistenceCollection<SOLBENOProduct> data = BasiceDataControll.LoadProuctView(this.ConditionObject);

            base.DataSource = data;
            // These figures are read from the condition after the load, so LoadProuctView must
            // fill them in. They go back to the base form through the ref parameters.
            pages = this.ConditionObject.PageCount;
            records = this.ConditionObject.RecordCount;
            useingTime = this.ConditionObject.ExcutedTime;
        }
  
    }
}
