/*
 * Lists outbound orders whose pickup scan data is waiting in the shared OutboundScanDataImporter
 * instance and lets the user finish or drop each one. On load, and on Refresh, the importer
 * reloads its data and the grid is rebound to its OutboundOrderList. Completing opens the pickup
 * dialog for the focused order; both completing and removing hand the order number to
 * CompleteImport, after which the grid is updated.
 */
using System;
using System.Windows.Forms;
using ALLATRO.UI;
using PT.Client.Inventory.Controller;
using PT.Entity;
using BELRELIO.Entity;
using PT.Entity.Types;
using G2.Resource;

namespace PT.Client.Inventory
{
    public partial class frmOutboundOrderImportor : FormEx
    {
        public frmOutboundOrderImportor()
        {
            InitializeComponent();
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            Manager.BandingImage24(barManager1);
            RefreshList();
        }

        /// <summary>
        /// Rebinds to whatever list the importer holds now without asking it to reload; RefreshList
        /// does the reload first.
        /// </summary>
        private void RefreshPendingList()
        {
            grdOutboundList.DataSource = OutboundScanDataImporter.Instance.OutboundOrderList;

            grdOutboundList.RefreshDataSource();
        }


        private void bbiOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RunWrapper(OpenDetail);
        }

        private void OpenDetail()
        {

            // The as cast gives null when the focused row is not a PTOutboundOrder, and then
            // nothing happens.
            PTOutboundOrder lastOrder = grvOutboundList.GetRow(grvOutboundList.FocusedRowHandle) as PTOutboundOrder;
            if (lastOrder != null)
            {
                if (!lastOrder.IsPickuped)
                {
                    var tipContent = "本出库单未完全导入,是否进行出库操作？ 详情：" + Environment.NewLine + lastOrder.PickupRemarks;
                    // Button2 makes No the default, so pressing Enter on a partly imported order
                    // cancels.
                    if (DialogResult.No == MessageBox.Show(tipContent, "导入不全", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
                    {
                        return;
                    }
                }
                // The dialog gets the order returned by LoadOutboundOrder, not the grid row object
                // itself.
                PTOutboundOrder order = OutboundScanDataImporter.Instance.LoadOutboundOrder(lastOrder);

                frmOutboundPickup frmOutboundPickup = new frmOutboundPickup();
                frmOutboundPickup.NeedInit = false;
                frmOutboundPickup.OutboundOrder = order;
                var result = frmOutboundPickup.ShowDialog();
                // Only OK or Retry count as done; any other result leaves the order pending in the
                // list.
                if (result == DialogResult.OK||result == DialogResult.Retry)
                {
                    OutboundScanDataImporter.Instance.CompleteImport(frmOutboundPickup.OutboundOrder.OutboundOrderNo);
                    RefreshPendingList();
                }
            }
        }

        private void bbiRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            RunWrapper(RefreshList);
        }
        private void RefreshList()
        {
            OutboundScanDataImporter.Instance.Refresh();
            RefreshPendingList();
        }

        private void bbiClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void bbiRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RunWrapper(RemoveData);
        }

        private void RemoveData()
        {
            PTOutboundOrder lastOrder = grvOutboundList.GetRow(grvOutboundList.FocusedRowHandle) as PTOutboundOrder;
            if (lastOrder != null)
            {
                // A completed order defaults to Cancel because removing it discards scan data that
                // must then be scanned again.
                if (lastOrder.OutboundOrderStatus == PT.Entity.Types.PTOutboundOrderStatus.OutboundCompleted)
                {
                    var tipContent = "本出库单是可以出库的，是否确认移除检货数据？ 移除后将需要重新扫描检货" ;
                    if (DialogResult.Cancel == MessageBox.Show(tipContent, "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
                    {
                        return;
                    }
                }
                else {
                    if (DialogResult.Cancel == MessageBox.Show("是否确认移除数据", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1))
                    { 
                        return; 
                    }
                }

                // The importer entry is dropped first, then the focused grid row is deleted so the
                // view matches without a full reload.
                OutboundScanDataImporter.Instance.CompleteImport(lastOrder.OutboundOrderNo);
                grvOutboundList.DeleteRow(grvOutboundList.FocusedRowHandle);
                grdOutboundList.RefreshDataSource();
            }
        }


    }
}
