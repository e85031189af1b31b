/*
 * Shows a paged, filterable product price list, and from it starts bulk price adjustment or an
 * Excel price import. Each page change writes paging values into the ProductCondition, loads that
 * page, binds it to the grid and keeps it in _PriceList. The adjust button works only on that
 * loaded page. Both the adjust path and the import path end in a preview dialog, and only an OK
 * there triggers a fresh search. Price columns are shown or hidden once on load, from the user's
 * rights.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using G2.Glob;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using G2.Session;
using ALLATRO.Persistence;
using SOLBENO.Client.Basice;
using SOLBENO.Client.Provider;
using SOLBENO.Controll;
using SOLBENO.Entity;
using SOLBENO.Entity.Condition;
using ALLATRO.UI.Authorize;
using SOLBENO.Common;
using DevExpress.XtraGrid.Views.Grid;


namespace SOLBENO.Client.Price
{
    public partial class frmPriceList : TableEdite2
    {
        /// <summary>
        /// Holds only the page loaded last; it stays null until the first search, and the adjust
        /// button checks for that.
        /// </summary>
        private PersistenceCollection<SOLBENOProduct> _PriceList;


        public frmPriceList()
        {
            InitializeComponent();
            // Tells the base form which collection type the grid is bound to.
            this.CollectionType = typeof(PersistenceCollection<SOLBENOProduct>);
        }

 
        protected override Type ConditionType
        {
            get { return typeof(ProductCondition); }
        }

        private ProductCondition ConditionObject
        {
            get { return base.ConditionObject as ProductCondition; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            BasicProvide.BeginSetLoopUpEdit<SOLBENOCategoryProvider>(this, this.lkpCategory, true, true);
            BasicProvide.BeginSetLoopUpEdit<SOLBENOCompanyProvider>(this, this.lkpVender, true, true);

            this.lkpClass.Properties.DataSource = SOLBENOProdClassList.Instance.ClassList;

            // Preselects the class only when a non-empty default is configured; otherwise the
            // lookup shows its null text.
            if (!string.IsNullOrEmpty(SOLBENODefault.Instance.DefaultClass))
                this.lkpClass.EditValue = SOLBENODefault.Instance.DefaultClass;

            // Cost and business prices need both the right and a session company equal to
            // GlobParamers.CompanyCode; list and retail prices need only the right.
            gcolCostPrice.Visible = authorizableCostPrice.RightEnable&& G2UserSession.Current.CompanyCode==GlobParamers.CompanyCode;
            gcolBizPrice.Visible = authorizableBizPrice.RightEnable&&G2UserSession.Current.CompanyCode == GlobParamers.CompanyCode;
            gcolListPrice.Visible = authorizableListPrice.RightEnable;
            gcolRetailPrice.Visible = authorizableRetailPrice.RightEnable;

           
        }

        protected override Form CreateEditorInstance(PersistenceEntity item, bool enable)
        {
            // The second argument is always true here, whatever enable holds.
            return new frmProduct((SOLBENOProduct)item, true);
        }


        private void SearchConditionPanel_Paint(object sender, PaintEventArgs e)
        {

        }

     


        /// <summary>
        /// The base pager calls this with the page and size, and reads the totals back through the
        /// ref parameters.
        /// </summary>
        protected override void OnPageChanged(int current, int size, ref int pages, ref int records, ref int useingTime)
        {
            this.ConditionObject.PageSize = size;
            this.ConditionObject.CurrentPage = current;
            // Photos are not loaded for the list view.
            this.ConditionObject.ShowPhoto = false;
            _PriceList = BasiceDataControll.LoadProuctView(this.ConditionObject);

            this.DataSource = _PriceList;
            pages = this.ConditionObject.PageCount;
            records = this.ConditionObject.RecordCount;
            useingTime = this.ConditionObject.ExcutedTime;
        }

        /// <summary>
        /// The check box caption flips between select-all and cancel-select-all, matching the state
        /// it will apply next.
        /// </summary>
        private void chkSelectedAll4AdjustPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectedAll4AdjustPrice.Checked)
            {
                chkSelectedAll4AdjustPrice.Text = "取消全选";
                this.DoSelectAll();
            }
            else
            {
                chkSelectedAll4AdjustPrice.Text = "全选";
                this.DoUnselectAll();
            }
        }

        private void cmdAdjustment_Click(object sender, EventArgs e)
        {
            if (_PriceList != null)
            {
                // The adjustment dialog receives the whole loaded page; its Result feeds a
                // preview, and only an OK in the preview reloads.
                frmPriceAdjustment newForm = new frmPriceAdjustment(_PriceList);
                if (newForm.ShowDialog() == DialogResult.OK)
                {
                    PersistenceCollection<SOLBENOProduct> products = newForm.Result;
                    if (products != null && products.Count > 0)
                    {

                        frmPricesView result = new frmPricesView(products);
                        if (result.ShowDialog() == DialogResult.OK)
                        {
                            this.ShowAutoHideTips("调整价格操作完成，将重新加载数据！");
                            OnSearch(null, null);
                        }
                    }
                    else
                    {
                        ShowAutoHideTips("未能产生调价数据 ");
                    }

                }
            }
            else
            {
                this.ShowAutoHideTips( "当前没有任何价格信息，请先查询数据");
            }
        }

        /// <summary>
        /// Replaced on each successful import and kept afterwards.
        /// </summary>
        private PersistenceCollection<SOLBENOProduct> prods = new PersistenceCollection<SOLBENOProduct>();
        private void cmdImportPrice_Click(object sender, EventArgs e)
        {
            PersistenceCollection<SOLBENOProduct> errors = new PersistenceCollection<SOLBENOProduct>();
           ExcelImporter.PriceImporter Importor = new ExcelImporter.PriceImporter();

            ALLATRO.UI.ExcelImport.frmExcelImportor importForm = new ALLATRO.UI.ExcelImport.frmExcelImportor(Importor);

            if(importForm.ShowDialog()==DialogResult.OK)
            {
                this.prods = Importor.ProductList;
                // Drops a row if its ProductId is empty, its CostPrice is 0, or no product with
                // that id exists. For example, rows A (valid), B (cost 0) and C (unknown id) leave
                // only A for preview. Dropped rows are not reported to the user.
                this.prods.ForEach(t =>
                {
                    if (string.IsNullOrEmpty(t.ProductId)) errors.Add(t);
                    if (t.CostPrice == 0) errors.Add(t);
                    if (!t.ProductExistsById()) errors.Add(t);

                });

                // Rows are removed after the pass, not inside it, so prods is not changed while
                // ForEach walks it.
                foreach (SOLBENOProduct prod in errors)
                {
                    this.prods.Remove(prod);
                }


                // If every row was dropped, nothing is shown and no reload happens.
                if (prods != null && prods.Count > 0)
                {
                    frmPricesView result = new frmPricesView(prods);
                    if (result.ShowDialog() == DialogResult.OK)
                    {
                        this.ShowAutoHideTips("价格导入操作完成，将重新加载数据！");
                        OnSearch(null, null);
                    }
                }

            }
        }
    }
}
