/*
 * Lets the user search products page by page and build a selection list. OnSearch refuses to query
 * until class, partners and warehouses are filled in. OnPageChanged then completes the shared
 * ProductCondition from PartnerInfo and loads rows through BasiceDataControll. Each row gets the
 * Option1 and Option2 link captions, and clicking the first link adds a priced clone to _OrderList
 * or removes it again. The submit button either opens frmSelected in the MDI parent with that list
 * and the SubmitOrder callback, or, in dialog mode, closes with OK. Subclasses steer everything
 * through the virtual properties and AdvanceOrder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using ALLATRO.UI;
using SOLBENO.Entity;
using DevExpress.XtraEditors.Controls;
using ALLATRO.Persistence;
using ALLATRO.UI.MDI;
using SOLBENO.Controll;
using SOLBENO.Entity.Enum;
using SOLBENO.Entity.Condition;
using System.Collections;
using G2.MsgBox;
using SOLBENO.Client.Provider;
using ALLATRO.UI.Provider;
namespace SOLBENO.Client.Basice
{
    public partial class frmView : TableEdite2
    {
        #region 构造函数
        public frmView()
        {
            InitializeComponent();
        }
        public frmView(BoundTypes ot)
        {
            InitializeComponent();
            _OrderType = ot;
        }
        #region 参数变量
        private BoundTypes _OrderType;
        /// <summary>
        /// Read by OnLoadEx to relabel the buttons and by cmdSubmit_Click to choose between closing
        /// with OK and opening the selection window, so it must be set before the form loads.
        /// </summary>
        private bool _ShowAsDialog = false;
        /// <summary>
        /// 是否作为选择对话框显示
        /// </summary>
        public bool ShowAsDialog
        {
            get { return _ShowAsDialog; }
            set { _ShowAsDialog = value; }
        }
        /// <summary>
        /// Holds clones of the chosen products, matched to grid rows by ProductId; replacing it
        /// through OrderList does not update OrderCountTips until the next toggle.
        /// </summary>
        private ALLATRO.Persistence.PersistenceCollection<SOLBENOProduct> _OrderList = new ALLATRO.Persistence.PersistenceCollection<SOLBENOProduct>();
        #endregion
        #endregion

        #region 业务和查询参数
        private BoundTypes _BoundType;
        public BoundTypes BoundType
        {
            get { return _BoundType; }
            set { _BoundType = value; }
        }
        /// <summary>
        /// Copied into Condition.MustInventory on every page load, both directly and again inside
        /// CustomerCondition.
        /// </summary>
        protected virtual bool MustInventroy
        {
            get { return false; }
        }
        #endregion
        #region 实现父类方法
        /// <summary>
        /// The getter always reports PersistenceCollection&lt;SOLBENOProduct&gt;; a value given to
        /// the setter only reaches the base class.
        /// </summary>
        public override Type CollectionType
        {
            get
            {
                return typeof(PersistenceCollection<SOLBENOProduct>);
            }
            set
            {
                base.CollectionType = value;
            }
        }

        protected override Type ConditionType
        {
            get { return typeof(ProductCondition);

            }
        }
        /// <summary>
        /// The cast holds because ConditionType tells the base form to create a ProductCondition.
        /// </summary>
        protected ProductCondition Condition
        {
            get
            {
                return (ProductCondition)ConditionObject;
            }
        }

        #endregion
        /// <summary>
        /// This caption doubles as row state: the click handler compares the cell text with Option1
        /// to decide between selecting and cancelling, so an override must keep it different from
        /// CancelOption1.
        /// </summary>
        protected virtual string Option1
        {
            get { return "选购此物品"; }
        }
        protected virtual string CancelOption1
        {
            get { return "取消订购"; }
        }
        protected virtual string Option2
        {
            get { return "查看详细信息"; }
        }
        protected virtual bool AllowNewProduct
        {
            get { return false; }
        }

        #region 必须填写的字段验证
        /// <summary>
        /// Checks run in a fixed order and only the first missing field is reported; a fixed vender
        /// or customer in PartnerInfo, or a fixed pickup or delivery flag, satisfies its check
        /// without a user choice.
        /// </summary>
        protected override void OnSearch(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Condition.Class))
                ShowAutoHideTips("请选则物资品种！", 2);
            else if (string.IsNullOrEmpty(PartnerInfo.FixedCustomer) && string.IsNullOrEmpty(Condition.Customer))
                ShowAutoHideTips("请选则到货单位！");
            else if (string.IsNullOrEmpty(PartnerInfo.FixedVender) && string.IsNullOrEmpty(Condition.Vender))
                ShowAutoHideTips("请选则供货单位！");
            else if (!PartnerInfo.FixedPickup && string.IsNullOrEmpty(Condition.PickupWarehouse))
                ShowAutoHideTips(string.Format("请选则{0}", PartnerInfo.SourceName));
            else if (!PartnerInfo.FixedDelivery && string.IsNullOrEmpty(Condition.DeliveryWarehouse))
                ShowAutoHideTips(string.Format("请选则{0}", PartnerInfo.TargetName));
            else
                base.OnSearch(sender, e);

        }
        #endregion
        #region 物资的价格体系支持

        #region 业务伙伴信息
        private Participants _PartnerInfo;

        /// <summary>
        /// The getter builds the value lazily from BizType but does not touch the controls; only
        /// the setter runs SetVenderAndCustomer, which is why OnLoadEx assigns through the setter.
        /// </summary>
        public Participants PartnerInfo
        {
            get
            {
                if (_PartnerInfo == null)
                    _PartnerInfo = Participants.MakeParticipants(BizType);
                return _PartnerInfo;
            }
            set
            {
                _PartnerInfo = value;
                SetVenderAndCustomer(value);
            }
        }
        /// <summary>
        /// The four positions are captured before any control is moved, so each warehouse lookup
        /// can take over the slot of a hidden partner lookup.
        /// </summary>
        private void SetVenderAndCustomer(Participants p)
        {
            Point vp = lkpVender.Location;
            Point cp = lkpCustomer.Location;
            Point pp = lkpPickupWarehouse.Location;
            Point dp = lkpDeliveryWarehouse.Location;

            // The label is shared by the partner lookup and the warehouse lookup, so it stays
            // visible if either is enabled and takes the side's name from the participants.
            labelVender.Visible = p.VenderEnable || p.PickupEnable;
            labelVender.Text = p.SourceName;

            lkpVender.Visible = p.VenderEnable;
            lkpPickupWarehouse.Visible = p.PickupEnable;
            // Example: with VenderEnable false and PickupEnable true, lkpVender is hidden and the
            // pickup lookup moves to the vender position (66, 31) set in the designer.
            lkpPickupWarehouse.Location = (!p.VenderEnable) ? vp : pp;

            labelCustomer.Visible = p.CustomerEnable || p.DeliveryEnable;
            labelCustomer.Text = p.TargetName;

            lkpCustomer.Visible = p.CustomerEnable;
            lkpDeliveryWarehouse.Visible = p.DeliveryEnable;
            lkpDeliveryWarehouse.Location = !p.CustomerEnable ? cp : dp;


            // Partner lists are loaded only when no partner is preset; warehouse lists
            // additionally need a non-empty WarehouseOwner, otherwise the lookup stays empty.
            if (p.Vender == null)
                BasicProvide.BeginSetLoopUpEdit<SOLBENOVenderProvider>(this, lkpVender, true, true);
            if (p.Customer == null)
                BasicProvide.BeginSetLoopUpEdit<SOLBENOCustomerProvider>(this, lkpCustomer, true, true);

            if (p.PickupEnable && !string.IsNullOrEmpty(p.WarehouseOwner))
                BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, lkpPickupWarehouse, true, true, p.WarehouseOwner, true);
            if (p.DeliveryEnable && !string.IsNullOrEmpty(p.WarehouseOwner))
                BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, lkpDeliveryWarehouse, true, true, p.WarehouseOwner, true);

            // Price columns follow the participants' flags, so the set of visible prices depends
            // on BizType.
            gcolBizPrice.Visible = p.ShowBiz;
            gcolCostPrice.Visible = p.ShowCost;
            gcolListPrice.Visible = p.ShowList;
            gcolRetailPrice.Visible = p.ShowRetail;
        }
        #endregion

        protected override void OnLoadEx(EventArgs e)
        {
            // The base load runs first; the lookups and the search condition are set up after it.
            base.OnLoadEx(e);


            BasicProvide.BeginSetLoopUpEdit<SOLBENOCategoryProvider>(this, lkpCategory, true, true);
            lkpClass.Properties.DataSource = SOLBENOProdClassList.Instance.ClassList;
            // Preselecting the default class lets the first search pass the class check in
            // OnSearch without user input.
            if (!string.IsNullOrEmpty(SOLBENODefault.Instance.DefaultClass))
                lkpClass.EditValue = SOLBENODefault.Instance.DefaultClass;
            // Turns off the auto filter row that the designer enables.
            advBandedGridView1.OptionsView.ShowAutoFilterRow = false;
            BaritemNewVisibility = AllowNewProduct;

            if (ShowAsDialog)
            {
                cmdSubmit.Text = "确认";
                cmdClose.Text = "取消";
            }

            // Assigned through the property setter so the search panel and price columns are
            // configured for this BizType.
            PartnerInfo = Participants.MakeParticipants(BizType);
        }
        private void CustomerCondition(QueryCondition condition)
        {
            Condition.MustInventory = MustInventroy;
            // A fixed vender or customer overwrites whatever the user picked in the lookup.
            if (!string.IsNullOrEmpty(PartnerInfo.FixedVender))
                Condition.Vender = PartnerInfo.FixedVender;
            if (!string.IsNullOrEmpty(PartnerInfo.FixedCustomer))
                Condition.Customer = PartnerInfo.FixedCustomer;

            // Enum values go to the query as their names.
            Condition.BizType = BizType.ToString();
            Condition.BoundType = BoundType.ToString();

            Condition.OrderType = DocumentType.ToString();

            Condition.ControlCompanyCode = PartnerInfo.ControlCompany;
        }
        /// <summary>
        /// The load call is expected to fill PageCount, RecordCount and ExcutedTime on Condition,
        /// which are handed back to the pager through the ref parameters.
        /// </summary>
        protected override void OnPageChanged(int current, int size, ref int pages, ref int records, ref int useingTime)
        {
            Condition.PageSize = size;
            Condition.CurrentPage = current;
            Condition.MustInventory = MustInventroy;
            CustomerCondition(Condition);
            var l = BasiceDataControll.LoadProuctView(Condition);
            // Every loaded row starts with the Option1 caption, even if it is already in
            // _OrderList; clicking such a row then only shows the already-selected tip and
            // switches the caption to cancel.
            if (l != null)
            l.ForEach(t =>
            {
                t.Option1 = Option1;
                t.Option2 = Option2;
            });
            // A null result is assigned as well, leaving the grid empty.
            this.DataSource = l;
            pages = Condition.PageCount;
            records = Condition.RecordCount;
            useingTime = Condition.ExcutedTime;
        }

        /// <summary>
        /// Adds the new product to the list already bound to the grid, so a search must have loaded
        /// a list first.
        /// </summary>
        protected override void OnNew(object sender, EventArgs e)
        {
            SOLBENOProduct po = new SOLBENOProduct();
            if (new frmProduct(po, true) { IsDialogWindows = true }.ShowDialog() == DialogResult.OK)
            {
                ((IList)DataSource).Add(po);
                gridControl.RefreshDataSource();
            }
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

       
        protected virtual BizTypes BizType
        {
            get { return BizTypes.Staff; }
        }

        #region 批量选择操作
        private SOLBENOProduct CurrentProduct
        {
            get
            {
                // A negative handle means no data row is focused, and null is returned.
                if (advBandedGridView1.FocusedRowHandle > -1)
                {
                    return advBandedGridView1.GetRow(advBandedGridView1.FocusedRowHandle) as SOLBENOProduct;
                }
                else return null;
            }
        }
        private void RefreshOrderTips()
        {
            if (_OrderList.Count > 0)
            {
                OrderCountTips.Text = string.Format("本次订购，您已选择了『{0}』件物品。", _OrderList.Count);
            }
            else
            {
                OrderCountTips.Text = string.Empty;
            }
        }
        public ALLATRO.Persistence.PersistenceCollection<SOLBENOProduct> OrderList
        {
            get { return _OrderList; }
            set { _OrderList = value; }
        }

        #endregion
        protected virtual string OwnerFrameID
        {
            get { return "38A7599D-5230-42C8-9E55-F51D148D4BD1"; }
        }
        protected virtual string SelectedFrameID
        {
            get { return "A253E9F4-8026-4D3F-9FD6-D40A15E695A0"; }
        }
        #region 提交订单
        /// <summary>
        /// 提交订单
        /// </summary>
        protected virtual void SubmitOrder(string remarks, ALLATRO.Persistence.PersistenceCollection<SOLBENOProduct> list)
        {
            // AdvanceOrder returns null here, so nothing is submitted unless a subclass builds the
            // order; an empty document number from the controller is treated as failure.
            SOLBENOOrder o = AdvanceOrder(remarks);
            if (o != null)
            {
                string docNo = BusinessControll.SubmitOrder(list, o, PartnerInfo.PriceType);
                if (!string.IsNullOrEmpty(docNo))
                {
                    frmPrompt4SubmitSucess.ShowEx(DocumentName, docNo);
                }
                else
                {
                    MsgShow.Show("单据提交失败，请重试！");
                }
            }
        }
        protected virtual SOLBENOOrder AdvanceOrder(string remarks)
        {
            return null;
        }


        protected virtual DocumentTypes DocumentType
        {
            get { return DocumentTypes.SalesOrder; }
        }
        /// <summary>
        /// The enum name serves as the document name in the success prompt.
        /// </summary>
        private string DocumentName
        {
            get
            {
                return DocumentType.ToString();
            }
        }
        #endregion
        #region 直接操作
        private void chkShowColumnHeader_CheckedChanged(object sender, EventArgs e)
        {
            advBandedGridView1.OptionsView.ShowColumnHeaders = chkShowColumnHeader.Checked;
        }
        private void cmdSubmit_Click(object sender, EventArgs e)
        {
            // Passes the live _OrderList, so removals in frmSelected affect this form's list; the
            // MdiParent must be an MDIForm.
            if (!ShowAsDialog)
                ((MDIForm)MdiParent).ShowFormEx(Type.GetType("SOLBENO.Client.Basice.frmSelected, SOLBENO.Client"), 
                                    "已选购的物资",
                                    SelectedFrameID,
                                    new object[] { BizType, _OrderList, new SubmitProductListHandled(SubmitOrder), OwnerFrameID });
            else
            {
                // In dialog mode the caller reads OrderList after the OK result.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 查询列表处理事件
        private void repositoryItemPictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            // The check is on Photo, but the large viewer is given PhotoMax.
            if (CurrentProduct != null && CurrentProduct.Photo != null)
            {
                new Client.Controls.BigImageView() { Photo = CurrentProduct.PhotoMax }.ShowDialog();
            }
        }


        #region 调用详细信息和购买处理
        private void repositoryItemHyperLinkEdit2_DoubleClick(object sender, EventArgs e)
        {
            if (CurrentProduct != null && !string.IsNullOrEmpty(CurrentProduct.ProductId))
            {
                DialogControll.ShowProductDetail(CurrentProduct.ProductId,false);
            }
        }

        /// <summary>
        /// Example: a caption of "选购此物品" on a product not yet listed adds a clone and changes the
        /// caption to "取消订购"; clicking again finds the entry by ProductId, removes it and restores
        /// "选购此物品". If no entry is found, the caption stays unchanged.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            var p = CurrentProduct;
            if (p != null)
            {
                String text = p.Option1;
                if (text == Option1)
                {
                    if (_OrderList.Find(t => t.ProductId == p.ProductId) == null)
                    {
                        text = CancelOption1;
                        Selected(p);
                    }
                    else
                    {
                        text = CancelOption1;
                        ShowAutoHideTips("此物品已选购！", 2);
                    }
                }
                else
                {
                    
                    var x = _OrderList.Find(t => t.ProductId == p.ProductId);
                    if (x != null)
                    {
                        text = Option1;
                        _OrderList.Remove(x);
                    }
                }
                RefreshOrderTips();
                // Writes the new caption into the focused row so the next click takes the other
                // branch.
                advBandedGridView1.SetRowCellValue(advBandedGridView1.FocusedRowHandle, gcolOption1, text);
            }
        }
        private void Selected(SOLBENOProduct p)
        {
            // The clone keeps the list entry apart from the grid row, and its price is fixed by
            // the partner's PriceType at the moment of selection.
            SOLBENOProduct o = (SOLBENOProduct)p.Clone();
            o.Price = p.GetPrice(PartnerInfo.PriceType);
            o.Option1 = CancelOption1;
            _OrderList.Add(o);
        }
        #endregion

        #endregion

       
    }
}
