/*
 * Shows the stocktake results waiting in the StocktakeScanDataImporter singleton in a grid and
 * lets the user open one for handling. The list is bound as soon as the form loads, and refresh
 * asks the importer to reload before binding again. The stocktake action expands the focused
 * result's details and opens frmStocktakeScanResultHandler on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using G2.Resource;
using ALLATRO.UI;
using BELRELIO.Entity.PT;
using PT.Client.StockTake.Controller;
using G2.Session;

namespace PT.Client.StockTake
{
    public partial class frmStocktakeScanResultImport : ALLATRO.UI.FormEx
    {
        private IContainer components = null;

        public frmStocktakeScanResultImport()
        {
            InitializeComponent();
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            Manager.BandingImage24(barManager1);

            // Import stays hidden because DoImport already runs on load and on refresh.
            bbiImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            DoImport();
        }

        private void bbiClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void bbiStocktake_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoHandle();
        }

        private void DoHandle()
        {
            // The cast yields null when no result row is focused, which the check below reports.
            DCStocktakeHeader item = grvResult.GetRow(grvResult.FocusedRowHandle) as DCStocktakeHeader;         
            if (item == null)
            {
                MessageBox.Show("请选择需要处理的盘点项");
                return;
            }
            
            // Details are extracted into the item before the handler form is opened on it.
            DCStocktakeHeader.ExtractDetails(item);
            frmStocktakeScanResultHandler frm = new frmStocktakeScanResultHandler(item);          
            if (DialogResult.OK == frm.ShowDialog())
            {
                // Redraws the grid after OK so the bound item's current values are shown.
                grdResult.RefreshDataSource();
            }
        }

        private void bbiImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.RunWrapper(new DRunningWrapper(this.DoImport));
        }

        private void DoImport()
        {
            List<DCStocktakeHeader> list = StocktakeScanDataImporter.Instance.PendingList;
            grdResult.DataSource = list;
            grdResult.RefreshDataSource();

            // An empty pending list is not an error; the user only gets a hint to place stocktake
            // files in the expected path.
            if (list.Count == 0)
            {
                this.ShowAutoHideTips("没有盘点结果可以导入，请先盘点后将盘点文件放入指定路径下");
            }
        }

        private void bbiRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The importer reloads first, so DoImport binds the refreshed PendingList.
            StocktakeScanDataImporter.Instance.Refresh();
            DoImport();
        }
    }
}
