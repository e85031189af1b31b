/*
 * Lets the user review a list of chosen products before handing it on: change quantities, remove
 * rows, open a product's details or a larger photo, add a remark, then submit. The collection
 * given to the constructor is bound to the grid on load, and removals and quantity edits act on
 * that same collection. Submit passes the remark and the collection to the supplied callback and
 * closes the form. Return opens the product browsing form under the stored frame identifier. For
 * Borrow and Outbound, the quantity editor's maximum follows the focused row's TradeQty.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using DevExpress.XtraEditors.Repository;
using SOLBENO.Entity;
using ALLATRO.UI;
using ALLATRO.UI.MDI;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using SOLBENO.Client.Controls;
using SOLBENO.Entity.Enum;

namespace SOLBENO.Client.Basice
{
    public partial class frmSelected : FormEx
    {
        /// <summary>
        /// Grid data source; removals and Qty/Amount edits change it in place, and submit passes
        /// this same instance on.
        /// </summary>
        private PersistenceCollection<SOLBENOProduct> _Ordered;
        /// <summary>
        /// Frame identifier handed to ShowForm on return; the constructor replaces it only with a
        /// non-empty value.
        /// </summary>
        private string _back_frame = "38A7599D-5230-42C8-9E55-F51D148D4BD1";
        private BizTypes BizType = BizTypes.Request;
        private SubmitProductListHandled SubmitHander;
        /// <summary>
        /// Stays null until the remark dialog sets it; submit passes it as it is.
        /// </summary>
        private string _Remarks = null;

        public frmSelected()
        {
            InitializeComponent();
        }

        public frmSelected(BizTypes bizType, PersistenceCollection<SOLBENOProduct> _List, SubmitProductListHandled _submitHander, string backup_frame)
        {
            InitializeComponent();
            BizType = bizType;
            _Ordered = _List;
            SubmitHander = _submitHander;
            if (!string.IsNullOrEmpty(backup_frame))
                _back_frame = backup_frame;
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            if (_Ordered == null)
                _Ordered = new PersistenceCollection<SOLBENOProduct>();
            // Link text is written into every row before binding so both hyperlink columns show
            // it; any earlier Option1/Option2 values are overwritten.
            _Ordered.ForEach((t) =>
            {
                t.Option1 = "取消订购";
                t.Option2 = "查看详细信息";
            });
            gridControl.DataSource = _Ordered;
            // Only these two types show the TradeQty column, and RowCellStyle applies the Qty
            // limit for the same two types.
            if (BizType == BizTypes.Borrow || BizType == BizTypes.Outbound)
            {
                if (BizType == BizTypes.Borrow)
                    gcolTradeQty.Caption = "最大订购数";
                else
                    gcolTradeQty.Caption = "最大出库数";
                gcolTradeQty.Visible = true;
            }
            else
            {
                gcolTradeQty.Visible = false;
            }
        }

        /// <summary>
        /// Null when no row has focus (negative handle) or the focused row is not a SOLBENOProduct.
        /// </summary>
        private SOLBENOProduct CurrentProduct
        {
            get
            {
                if (advBandedGridView1.FocusedRowHandle > -1)
                {
                    SOLBENOProduct _p = advBandedGridView1.GetRow(advBandedGridView1.FocusedRowHandle) as SOLBENOProduct;
                    return _p;
                }

                return null;
            }
        }

        private void repositoryItemHyperLinkEdit1_DoubleClick(object sender, EventArgs e)
        {
            SOLBENOProduct _p = CurrentProduct;
            if (_p != null)
            {
                // The row is removed from the bound collection, so RefreshData is needed for the
                // grid to drop it and update the footer sums.
                _Ordered.Remove(_p);
                advBandedGridView1.RefreshData();
            }
        }

        private void repositoryItemHyperLinkEdit2_DoubleClick(object sender, EventArgs e)
        {
            if (CurrentProduct != null && !string.IsNullOrEmpty(CurrentProduct.ProductId))
            {
                DialogControll.ShowProductDetail(CurrentProduct.ProductId, false);
            }
        }

        private void advBandedGridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == gcolQty)
                if (e.RowHandle > -1)
                {
                    // Amount = Qty × Price, e.g. 3 × 2.50 gives 7.50. The casts expect an int Qty
                    // and a decimal Price. Setting Amount raises CellValueChanged again, but that
                    // call is skipped by the gcolQty check.
                    int qty = (int)advBandedGridView1.GetRowCellValue(e.RowHandle, gcolQty);
                    decimal price = (decimal)advBandedGridView1.GetRowCellValue(e.RowHandle, gcolPrice);
                    decimal money = qty * price;
                    advBandedGridView1.SetRowCellValue(e.RowHandle, gcolAmount, money);
                }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Through ref the dialog receives the current remark and can replace it.
            frmInputRemark.GetRemark("单据提交提示", "备注", "点击『确认』提交订单,若有特殊要求，可在备注栏内输入。", ref _Remarks);
        }

        private void cmdSubmit_Click(object sender, EventArgs e)
        {
            // A null or empty list only shows a tip and keeps the form open. With no handler, the
            // click does nothing and the form stays open.
            if (_Ordered != null && _Ordered.Count > 0)
            {
                if (SubmitHander != null)
                {
                    SubmitHander(_Remarks, _Ordered);
                    this.Close();
                }
            }
            else
            {
                ShowAutoHideTips("没有选择任何物品");
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkShowColumnHeader_CheckedChanged(object sender, EventArgs e)
        {
            advBandedGridView1.OptionsView.ShowColumnHeaders = chkShowColumnHeader.Checked;
        }

        private void cmdReturn_Click(object sender, EventArgs e)
        {
            (MdiParent as MDIForm).ShowForm(Type.GetType("SOLBENO.Client.Basice.frmView, SOLBENO.Client"), "物资品选购", _back_frame, null);
            // Closes this form once the browsing form has been opened.
            this.Close();
        }

        private void repositoryItemPictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            // The check reads Photo, but the dialog is given PhotoMax.
            if (CurrentProduct != null && CurrentProduct.Photo != null)
            {
                new BigImageView() { Photo = CurrentProduct.PhotoMax }.ShowDialog();
            }
        }

        private void advBandedGridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // For other business types MaxValue is never set here, so the spin editor keeps
            // whatever maximum it already had.
            if (BizType == BizTypes.Outbound || BizType == BizTypes.Borrow)
            {
                if (e.Column == gcolQty && e.RowHandle > -1 && e.RowHandle == advBandedGridView1.FocusedRowHandle)
                {
                    SOLBENOProduct _p = advBandedGridView1.GetRow(e.RowHandle) as SOLBENOProduct;
                    if (_p != null)
                    {
                        // The spin editor is shared by every Qty cell, so its MaxValue is reset
                        // only for the focused row; this caps the row being edited at that
                        // product's TradeQty, and at 0 if the row is not a SOLBENOProduct.
                        rtxtOrderQty.MaxValue = _p.TradeQty;
                    }
                    else
                    {
                        rtxtOrderQty.MaxValue = 0;
                    }
                }
            }

        }
    }
}
