/*
 * Drives a four-step opening-stock wizard: import product rows from Excel, check product data
 * against the system, check prices against current rates, then submit the rows as an order. The
 * integer Step picks the tab. OptionRefresh hides the tab headers, so users move between steps
 * only with the Previous and Next buttons, which it enables from CanNext. Each check rebuilds its
 * lists (_ErrorProd, _NoProd, _ErrorPrice, _NoPrice) from _Datas and ends in OptionRefresh.
 * OptionRefresh rebinds every grid and shows either a check button or a create button, depending
 * on which lists are still non-empty. LoadSysData must load the system products, rates and models
 * at form load, because the compare helpers search those collections in memory.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ALLATRO.UI;
using ALLATRO.UI.ExcelImport;
using ALLATRO.UI.ExcelImport.Controller;
using G2.Session;
using G2.MsgBox;
using DevExpress.XtraGrid.Columns;
using ALLATRO.Persistence;

using SOLBENO.Entity;
using SOLBENO.Entity.Enum;
using SOLBENO.Controll;
using SOLBENO.Client.ExcelImporter;
using SOLBENO.Client.Basice;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace SOLBENO.Client.Stocks
{
    public partial class frmOpeningEntry : FormEx
    {
        #region 私有字段...
        /// <summary>
        /// Product class chosen by SetCurrentClass before each import; every imported row is
        /// stamped with its ClassCode and ProdClassCompare tests rows against it.
        /// </summary>
        private SOLBENOClass _CurrentClass;
        /// <summary>
        /// Rows from the last accepted Excel import; the check lists add these same row objects, so
        /// a change made through one list shows in every grid.
        /// </summary>
        private PersistenceCollection<SOLBENOProduct> _Datas = null;
        /// <summary>
        /// Rows with a missing or unknown model code or missing id or name, filled by ProdInfo;
        /// ProdCheck replaces it with _ClassError when class mismatch is the only fault.
        /// </summary>
        private PersistenceCollection<SOLBENOProduct> _ErrorProd = null;
        /// <summary>
        /// Rows whose cost, list or retail price is still zero after PriceCompare.
        /// </summary>
        private PersistenceCollection<SOLBENOProduct> _ErrorPrice = null;
        /// <summary>
        /// Rows with no ProductId or not matched to a stored product, filled by ProdExists and
        /// saved by cmdCreateProd_Click.
        /// </summary>
        private PersistenceCollection<SOLBENOProduct> _NoProd = null;
        /// <summary>
        /// Rows with no current rate or with rounded prices that differ from it;
        /// cmdCreatePrice_Click saves a rate for each, and cmdAdjustment_Click replaces the list
        /// with the result of AdjustPrice.
        /// </summary>
        private PersistenceCollection<SOLBENOProduct> _NoPrice = null;
        private PersistenceCollection<SOLBENOLocation> _SysLoction = null;
        /// <summary>
        /// The list shown in the price grid; it points at _ErrorPrice, _NoPrice or _Datas rather
        /// than holding its own rows, so price changes made through it land in the imported rows.
        /// </summary>
        private PersistenceCollection<SOLBENOProduct> _AdjustPrice = null;
        /// <summary>
        /// Stored products; cmdCreateProd_Click also adds each product it saves, so the next check
        /// finds it without reloading.
        /// </summary>
        private PersistenceCollection<SOLBENOProduct> _SysProds = null;
        private PersistenceCollection<SOLBENOCurrentRate> _SysRates = null;
        private PersistenceCollection<SOLBENOModel> _SysCategory = null;
        /// <summary>
        /// Rows whose ClassCode differs from _CurrentClass, appended to by ProdClassCompare.
        /// </summary>
        private PersistenceCollection<SOLBENOProduct> _ClassError = new PersistenceCollection<SOLBENOProduct>();
        #endregion
        /// <summary>
        /// Current wizard step, 0 to 3, used directly as the tab index in OptionRefresh.
        /// </summary>
        private int Step = 0;
        #region 私有方法...

        public frmOpeningEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each mapping ties a SOLBENOProduct property to a sheet column by caption and zero-based
        /// column index.
        /// </summary>
        private ProdExcelImporter BuildExcelMap()
        {
            // The caller keeps this importer and reads its ProductList after the import dialog
            // closes.
            ProdExcelImporter importor = new ProdExcelImporter();
            importor.AddMappingItem<string>(new MappingItem("PartNo", "商品条码", 0));
            importor.AddMappingItem<string>(new MappingItem("ProductName", "物资名称", 1));
            importor.AddMappingItem<int>(new MappingItem("Qty", "数量", 2));
            importor.AddMappingItem<string>(new MappingItem("Loc", "库位", 3));
            importor.AddMappingItem<decimal>(new MappingItem("CostPrice", "底价", 4));
            importor.AddMappingItem<decimal>(new MappingItem("BizPrice", "商务价", 4));
            importor.AddMappingItem<decimal>(new MappingItem("ListPrice", "批发价", 5));
            importor.AddMappingItem<decimal>(new MappingItem("RetailPrice", "零售价", 6));
            importor.AddMappingItem<decimal>(new MappingItem("ModelCode", "规格/型号", 7));
            importor.AddMappingItem<decimal>(new MappingItem("CategoryName", "类别", 7));
            importor.AddMappingItem<decimal>(new MappingItem("Class", "等级", 8));
            return importor;
        }

        private void LoadSysData()
        {
            // Loads the full product, rate and model tables once; the compare helpers then search
            // them in memory instead of querying per row.
            _SysProds = new PersistenceCollection<SOLBENOProduct>();
            _SysProds.Retrieve();

            _SysRates = new PersistenceCollection<SOLBENOCurrentRate>();
            _SysRates.Retrieve();

            _SysCategory = new PersistenceCollection<SOLBENOModel>();
            _SysCategory.Retrieve();
        }

        private void ProdCheck()
        {
            // Reset here because ProdClassCompare only appends; without it a second check would
            // keep the mismatches of the first.
            _ClassError = new PersistenceCollection<SOLBENOProduct>();
            // Order matters: ProdInfo runs ProdCompare, which sets IsPersistent and the stored
            // ProductId that ProdExists then tests.
            ProdInfo();
            ProdExists();
            ProdClassCompare();
            // Only the first non-empty category is reported, in the order incomplete, missing from
            // system, wrong class; this needs _Datas imported, since the lists read here are
            // created only when it is set.
            if (_ErrorProd.Count > 0)
                Remind4Step2.Text = "左侧列表资料为物资产品信息不完全数据，请补充完整后，再此点击【信息检查】";
            else if (_NoProd.Count > 0)
                Remind4Step2.Text = "左侧列表中的物资品在系统中没有定义，请点击【生成物资品】";
            else if (_ClassError.Count > 0)
            {
                Remind4Step2.Text = "左侧列表中的物资品在系统中已存在，但这些物资所定义的种类，不再此次导入数据范围。请检查你的数据源并重试!";
                // Shown through the error grid; it also keeps CanNext false at step 1, because
                // _ErrorProd is no longer empty.
                _ErrorProd = _ClassError;
            }
            else
                Remind4Step2.Text = "物资品信息检查完成请点击【下一步】";
            OptionRefresh();
        }

        private void ProdInfo()
        {
            if (_Datas != null)
            {
                _ErrorProd = new PersistenceCollection<SOLBENOProduct>();
                foreach (SOLBENOProduct p in _Datas)
                {
                    // CateporyCompare runs first and blanks an unknown model code, so such a row
                    // lands in _ErrorProd and skips ProdCompare. Example: ModelCode X not among
                    // the stored models becomes empty and the row is listed as incomplete.
                    CateporyCompare(p);
                    if (string.IsNullOrEmpty(p.ModelCode))
                    {
                        _ErrorProd.Add(p);
                        continue;
                    }
                    ProdCompare(p);
                    
                    // A row with validation messages is listed only when ProductId or ProductName
                    // is empty; other validation failures pass.
                    if (p.BasiceValidity().Count > 0)
                        if (string.IsNullOrEmpty(p.ProductId) || string.IsNullOrEmpty(p.ProductName))
                        {
                            _ErrorProd.Add(p);
                        }
                }
            }
        }

        private void ProdExists()
        {
            if (_Datas != null)
            {
                _NoProd = new PersistenceCollection<SOLBENOProduct>();
                foreach (SOLBENOProduct p in _Datas)
                {
                    // Relies on ProdCompare having set IsPersistent for rows matched to a stored
                    // product; rows still not persistent, or with no ProductId, are marked
                    // non-persistent and queued for creation.
                    if (string.IsNullOrEmpty(p.ProductId) || !p.IsPersistent)
                    {
                        p.IsPersistent = false;
                        _NoProd.Add(p);
                    }
                }
            }
        }

        private void ProdClassCompare()
        {
            if (_Datas != null && _CurrentClass != null)
            {
                _ErrorPrice = new PersistenceCollection<SOLBENOProduct>();
                foreach (SOLBENOProduct p in _Datas)
                {
                    // The match on ClassCode is exact; when no class is chosen, the outer test
                    // skips the loop and nothing is added.
                    if (p.ClassCode != _CurrentClass.ClassCode)
                        _ClassError.Add(p);
                }
            }
        }

        private void PriceInfo()
        {
            if (_Datas != null)
            {
                _ErrorPrice = new PersistenceCollection<SOLBENOProduct>();
                foreach (SOLBENOProduct p in _Datas)
                {
                    // PriceCompare may first fill all four prices from the stored rate, so only
                    // rows still lacking a price are listed; BizPrice is not tested. Example:
                    // imported cost 0 with a stored cost of 12.50 copies the whole rate, and if
                    // that rate's retail is 0 the row is still listed.
                    PriceCompare(p);
                    if (p.CostPrice == 0 || p.ListPrice == 0 || p.RetailPrice == 0)
                    {
                        _ErrorPrice.Add(p);
                    }
                }
            }
        }

        private void PriceExists()
        {
            if (_Datas != null)
            {
                _NoPrice = new PersistenceCollection<SOLBENOProduct>();
                foreach (SOLBENOProduct p in _Datas)
                {
                    // Exact ProductId match; ProdCompare has already replaced imported ids with
                    // the stored spelling, so these lookups hit.
                    SOLBENOCurrentRate r = _SysRates.Find(delegate(SOLBENOCurrentRate t) { return t.ProductId == p.ProductId; });
                    if (r != null)
                    {
                        // All four prices are compared after rounding to 2 places, the same
                        // rounding cmdCreatePrice_Click uses when saving, so a newly created rate
                        // matches. Example: 10.004 against 10.00 passes, while 10.006 rounds to
                        // 10.01 and is listed.
                        if (Math.Round(p.CostPrice, 2) != Math.Round(r.CostPrice, 2) ||
                            Math.Round(p.BizPrice, 2) != Math.Round(r.BizPrice, 2) ||
                            Math.Round(p.ListPrice, 2) != Math.Round(r.ListPrice, 2) ||
                            Math.Round(p.RetailPrice, 2) != Math.Round(r.RetailPrice, 2))
                        {
                            _NoPrice.Add(p);
                        }
                    }
                    else
                    {
                        _NoPrice.Add(p);
                    }
                }
            }
        }

        private void PriceCheck()
        {
            PriceInfo();
            PriceExists();
            // Reports only the first match, as ProdCheck does: incomplete prices first, then
            // missing or different rates.
            if (_ErrorPrice.Count > 0)
                Remind4Step3.Text = "左侧列表资料为物资产品价格信息不完全数据，请补充完整后，再此点击【价格检查】";
            else if (_NoPrice.Count > 0)
                Remind4Step3.Text = "左侧列表中的物资品价格在系统中没有定义，请点击【生成新价格】";
            else
                Remind4Step3.Text = "物资品价格信息检查完成请点击【下一步】";

            // Switches the grid back to the problem rows; OptionRefresh below sets _AdjustPrice
            // with the same priority.
            rdoRange4Show.SelectedIndex = 0;
            OptionRefresh();
        }

        private void ProdCompare(SOLBENOProduct p)
        {
            if (!string.IsNullOrEmpty(p.ProductId))
            {
                // The match ignores case; the stored ProductId and Class are then copied, so later
                // exact lookups and class checks use the system values.
                SOLBENOProduct c = _SysProds.Find(delegate (SOLBENOProduct t) 
                    { return t.ProductId.ToUpper() == p.ProductId.ToUpper(); });
                if (c != null)
                {
                    p.ProductId = c.ProductId;
                    p.Class = c.Class;
                    if (string.IsNullOrEmpty(p.ProductName))
                        p.ProductName = c.ProductName;
                    // An imported name that is non-empty and differs overwrites the stored
                    // product's name, and the product is saved at once, during the check and not
                    // at submit.
                    if (c.ProductName != p.ProductName && !string.IsNullOrEmpty(p.ProductName))
                    {
                        c.ProductName = p.ProductName;
                        c.Save();
                    }
                    p.IsPersistent = true;
                }
            }
        }

        private void PriceCompare(SOLBENOProduct p)
        {
            SOLBENOCurrentRate rate = _SysRates.Find(delegate (SOLBENOCurrentRate t) { return t.ProductId == p.ProductId; });
            if (rate != null)
            {
                // Stored prices are used only when the imported cost is zero and the stored cost
                // is positive; all four are then copied together, overwriting any non-zero
                // imported biz, list or retail price.
                if (p.CostPrice == 0 && rate.CostPrice > 0)
                {
                    p.CostPrice = rate.CostPrice;
                    p.BizPrice = rate.BizPrice;
                    p.ListPrice = rate.ListPrice;
                    p.RetailPrice = rate.RetailPrice;
                }
            }
        }

        private void CateporyCompare(SOLBENOProduct p)
        {
            if (!string.IsNullOrEmpty(p.ModelCode))
            {
                // An unknown ModelCode is blanked rather than kept, which ProdInfo treats as
                // incomplete data.
                SOLBENOModel model = _SysCategory.Find(delegate (SOLBENOModel t) { return t.ModelCode == p.ModelCode; });
                if (model != null)
                {
                    p.ModelName = model.ModelName;
                }
                else
                    p.ModelCode = string.Empty;
            }
        }

        private bool CanNext()
        {
            bool rs = false;
            // Step 0 needs imported rows, step 1 no incomplete or missing products, step 2 no
            // incomplete or missing prices, step 3 all four lists empty. A list that is still null
            // fails, so its check must have run.
            switch (Step)
            {
                    case 0:
                        rs = _Datas != null && _Datas.Count > 0;
                        break;
                    case 1:
                        rs = _ErrorProd != null && _ErrorProd.Count == 0 && _NoProd != null && _NoProd.Count == 0;
                        break;
                    case 2:
                        rs = _ErrorPrice != null && _ErrorPrice.Count == 0 && _NoPrice != null && _NoPrice.Count == 0;
                        break;
                    case 3:
                        rs = _ErrorProd != null && _ErrorProd.Count == 0 && 
                            _ErrorPrice != null && _ErrorPrice.Count == 0 &&
                            _NoProd != null && _NoProd.Count == 0 && 
                            _NoPrice != null && _NoPrice.Count == 0;
                        break;
            }
            return rs;
        }

        private void OptionRefresh()
        {
            cmdPrevious.Enabled = Step != 0;
            // Next and Completed share CanNext: Completed can be enabled only at step 3, and Next
            // only before it.
            cmdNext.Enabled = CanNext() && Step != 3;
            cmdCompleted.Enabled = CanNext() && Step == 3;
            // Each check step shows its check button until its error list is empty, then its
            // create button while the missing list is null or non-empty.
            cmdProdCheck.Visible = _ErrorProd == null || _ErrorProd.Count > 0;
            cmdCreateProd.Visible = _ErrorProd != null && _ErrorProd.Count == 0 && (_NoProd == null || _NoProd.Count > 0);
            cmdPriceCheck.Visible = _ErrorPrice == null || _ErrorPrice.Count > 0;
            cmdCreatePrice.Visible = _ErrorPrice != null && _ErrorPrice.Count == 0 && (_NoPrice == null || _NoPrice.Count > 0);
            tabControl.SelectedTabPageIndex = Step;

            //Step1
            gridDatas.DataSource = _Datas;
            gridDatas.RefreshDataSource();

            //Step2
            if (_ErrorProd != null && _ErrorProd.Count > 0)
                gridErrorProd.DataSource = _ErrorProd;
            else if (_NoProd != null && _NoProd.Count > 0)
                gridErrorProd.DataSource = _NoProd;
            else
                gridErrorProd.DataSource = null;
            // The step 2 grid shows incomplete rows first, otherwise missing ones, otherwise
            // nothing.
            gridErrorProd.RefreshDataSource();

            //Step3
            if (_ErrorPrice != null && _ErrorPrice.Count > 0)
            {
                // The step 3 grid shows incomplete prices first, then missing or changed ones,
                // else every imported row, so adjustment is offered whenever data exists.
                _AdjustPrice = _ErrorPrice;
            }
            else if (_NoPrice != null && _NoPrice.Count > 0)
            {
                _AdjustPrice = _NoPrice;
            }
            else
                _AdjustPrice = _Datas;
            cmdAdjustment.Visible = _AdjustPrice != null && _AdjustPrice.Count > 0;
            gridErrorPrice.DataSource = _AdjustPrice;
            gridErrorPrice.RefreshDataSource();

            //Step4
            gridCompleted.DataSource = _Datas;
            gridCompleted.RefreshDataSource();

            // With tab headers hidden, only the buttons move between steps, and they follow
            // CanNext.
            tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }

        private void cmdPrevious_Click(object sender, EventArgs e)
        {
            // Kept within 0 to 3; OptionRefresh also disables the buttons at the ends.
            if (Step > 0) Step--;
            OptionRefresh();
        }
        #endregion

        protected override void OnLoadEx(System.EventArgs e)
        {
            base.OnLoadEx(e);
            // System lookups must be loaded before OptionRefresh and before any check reads them.
            LoadSysData();
            OptionRefresh();
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            if (Step < 3) Step++;
            OptionRefresh();
        }

        private void cmdCompleted_Click(object sender, EventArgs e)
        {
            // The order header comes from the submit dialog; nothing is sent if it is cancelled.
            frmOpeningSubmit f = new frmOpeningSubmit();
            if (f.ShowDialog() == DialogResult.OK)
            {
                SOLBENOOrder order = f.Order;
                // An empty or null order number means the submit failed. On success the order is
                // pushed into the workflow with the server time, and mes carries the failure text
                // back by reference.
                string orderNo = BusinessControll.SubmitOrder(_Datas, order, PriceTypes.None);
                if (!string.IsNullOrEmpty(orderNo))
                {
                    string mes = null;
                    if (BusinessControll.PushWorkflow(orderNo, order.GetServerDatetime(), ref mes))
                    {
                        frmPrompt4SubmitSucess.ShowEx("期初入库单", orderNo);
                    }
                    else
                        MsgShow.Show(mes);
                }
                else
                {
                    MsgShow.Show("单据提交失败，请重试！");
                }
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SetCurrentClass()
        {
            // Cleared first, so a cancelled prompt or an unknown default leaves no class, and
            // cmdExcelImport_Click then refuses to import.
            _CurrentClass = null;
            // The prompt setting takes priority over DefaultClass; the default is used only when
            // it names a class in the class list.
            if (SOLBENODefault.Instance.AllowPrompt4ClassInput)
            {
                frmInputProdClass f = new frmInputProdClass();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _CurrentClass = f.Input;
                }
            }
            else if (!string.IsNullOrEmpty(SOLBENODefault.Instance.DefaultClass))
            {
                SOLBENOClass p = SOLBENOProdClassList.Instance.ClassList.Find(delegate (SOLBENOClass t)
                    { return t.ClassCode == SOLBENODefault.Instance.DefaultClass; });
                if (p != null)
                {
                    _CurrentClass = p;
                }
            }
        }

        private void cmdExcelImport_Click(object sender, EventArgs e)
        {
            SetCurrentClass();
            if (_CurrentClass != null)
            {
                ProdExcelImporter importor = BuildExcelMap();
                frmExcelImportor excelImportor = new frmExcelImportor(importor);
                if (excelImportor.ShowDialog() == DialogResult.OK)
                {
                    // Every imported row is stamped with the chosen class before _Datas is
                    // replaced; ProdClassCompare later tests this value.
                    importor.ProductList.ForEach(delegate (SOLBENOProduct p)
                    {
                        p.ClassCode = _CurrentClass.ClassCode;
                    });
                    // Only an OK from the import dialog replaces _Datas; OptionRefresh then
                    // enables Next when it holds rows.
                    _Datas = importor.ProductList;
                    gridDatas.DataSource = _Datas;
                }
            }
            else
            {
                ShowAutoHideTips("由于未选择需要导入信息的种类，系统无法进行相应的处理", 2);
            }
            OptionRefresh();
        }

        private void cmdProductCheck_Click(object sender, EventArgs e)
        {
            ProdCheck();
        }

        private void cmdPriceCheck_Click(object sender, EventArgs e)
        {
            PriceCheck();
        }

        private void cmdCreateProd_Click(object sender, EventArgs e)
        {
            if (_NoProd != null && _NoProd.Count >= 0)
            {
                foreach (SOLBENOProduct p in _NoProd)
                {
                    // Only products saved successfully join _SysProds, so the following ProdCheck
                    // matches them in ProdCompare and drops them from _NoProd; products that fail
                    // to save stay listed.
                    if (BasiceDataControll.ProductSave(p))
                    {
                        _SysProds.Add(p);
                    }
                }
            }
            ProdCheck();
        }

        private void cmdCreatePrice_Click(object sender, EventArgs e)
        {
            if (_NoPrice != null && _NoPrice.Count > 0)
            {
                foreach (SOLBENOProduct p in _NoPrice)
                {
                    SOLBENORate rate = new SOLBENORate();
                    rate.ControlCompany = G2UserSession.Current.CompanyCode;
                    rate.ProductId = p.ProductId;
                    // Prices are stored rounded to 2 places to match the rounded comparison in
                    // PriceExists.
                    rate.CostPrice = Math.Round(p.CostPrice, 2);
                    rate.BizPrice = Math.Round(p.BizPrice, 2);
                    rate.ListPrice = Math.Round(p.ListPrice, 2);
                    rate.RetailPrice = Math.Round(p.RetailPrice, 2);
                    // Formatting the server time as a date and parsing it back drops the time of
                    // day, so the rate takes effect from the start of the server date.
                    rate.EffectiveDate = Convert.ToDateTime(rate.GetServerDatetime().ToString("yyyy-MM-dd"));
                    rate.Remarks = string.Format("{0}日期初入库生成价格", rate.EffectiveDate.ToString("yyyy-MM-dd"));
                    rate.Save();
                }
                // Reloaded so the PriceCheck below compares against the rates just saved.
                _SysRates.Retrieve();
            }
            PriceCheck();
        }

        private void cboTactics4List_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the first combo item and the other is %; each switch resets the increase
            // to that mode's default, 500 or 110.
            if (cboTactics4List.SelectedIndex == 0)
            {
                txtIncrease4List.EditValue = 500;
            }
            else
            {
                txtIncrease4List.EditValue = 110;
            }
        }

        private void cboTactics4Retail_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern for retail, with defaults 1000 and 120.
            if (cboTactics4Retail.SelectedIndex == 0)
            {
                txtIncrease4Retail.EditValue = 1000;
            }
            else
            {
                txtIncrease4Retail.EditValue = 120;
            }
        }

        private void rdoRange4Show_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the problem rows, using the same priority as OptionRefresh; index 1
            // shows every imported row.
            if (rdoRange4Show.SelectedIndex == 0)
            {
                if (_ErrorPrice != null && _ErrorPrice.Count > 0)
                {
                    _AdjustPrice = _ErrorPrice;
                }
                else if (_NoPrice != null && _NoPrice.Count > 0)
                {
                    _AdjustPrice = _NoPrice;
                }
                else
                    _AdjustPrice = _Datas;
            }
            else
            {
                _AdjustPrice = _Datas;
            }
            gridErrorPrice.DataSource = _AdjustPrice;
            gridErrorPrice.RefreshDataSource();
        }

        private void rdoRange4Do_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void chkSelectedAll4AdjustPrice_CheckChanged(object sender, EventArgs e)
        {
            if (_AdjustPrice != null)
            {
                // Sets IsSelected on every row of the shown list; this is the field bound to the
                // selection column.
                _AdjustPrice.ForEach(delegate (SOLBENOProduct t) { t.IsSelected = chkSelectedAll4AdjustPrice.Checked; });
                gridErrorPrice.RefreshDataSource();
            }
        }

        private void viewDatas_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            SOLBENOProduct p = (SOLBENOProduct)viewDatas.GetRow(e.RowHandle);
            if (p != null && (string.IsNullOrEmpty(p.ProductId) || string.IsNullOrEmpty(p.ProductName) || p.ListPrice == 0 || p.CostPrice == 0 || p.RetailPrice == 0))
            {
                e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
                e.Appearance.ForeColor = Color.Red;
            }
            else
            {
                e.Appearance.Font = new Font("Tahoma", 9);
                e.Appearance.ForeColor = SystemColors.WindowText;
            }
        }

        private void viewPrice_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            SOLBENOProduct p = (SOLBENOProduct)viewPrice.GetRow(e.RowHandle);
            if (p != null && (string.IsNullOrEmpty(p.ProductId) || string.IsNullOrEmpty(p.ProductName) || p.ListPrice == 0 || p.CostPrice == 0 || p.RetailPrice == 0))
            {
                e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
                e.Appearance.ForeColor = Color.Red;
            }
            else
            {
                e.Appearance.Font = new Font("Tahoma", 9);
                e.Appearance.ForeColor = SystemColors.WindowText;
            }
        }

        private void cmdAdjustment_Click(object sender, EventArgs e)
        {
            // For each price level, a missing increase becomes 0 and a missing mode becomes %; the
            // include boxes are passed unchanged.
            int bizIncrease = txtIncrease4Biz.EditValue == null ? 0 : Convert.ToInt32(txtIncrease4Biz.EditValue);
            string bizTactics = cboTactics4Biz.EditValue == null ? "%" : (string)cboTactics4Biz.EditValue;
            bool bizInclude = chkInclude4Biz.Checked;

            int listIncrease = txtIncrease4List.EditValue == null ? 0 : Convert.ToInt32(txtIncrease4List.EditValue);
            string listTactics = cboTactics4List.EditValue == null ? "%" : (string)cboTactics4List.EditValue;
            bool listInclude = chkInclude4List.Checked;

            int retailIncrease = txtIncrease4Retail.EditValue == null ? 0 : Convert.ToInt32(txtIncrease4Retail.EditValue);
            string retailTactics = cboTactics4Retail.EditValue == null ? "%" : (string)cboTactics4Retail.EditValue;
            bool retailInclude = chkInclude4Retail.Checked;

            // 0 means the whole list and 1 means checked rows, following the radio items.
            int scope = rdoRange4Do.SelectedIndex;

            // The result becomes _NoPrice, so what AdjustPrice returns decides whether step 2 can
            // move on.
            _NoPrice = BusinessControll.AdjustPrice(_AdjustPrice, bizIncrease, bizTactics, bizInclude, listIncrease, listTactics, listInclude, retailIncrease, retailTactics, retailInclude, scope);
            // The grid is rebound to the same list to show the adjusted prices.
            gridErrorPrice.DataSource = _AdjustPrice;
            gridErrorPrice.RefreshDataSource();
        }
    }
}
