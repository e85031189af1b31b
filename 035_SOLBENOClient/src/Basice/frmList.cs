using System;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI;
using ALLATRO.UI.MDI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SOLBENO.Controll;
using SOLBENO.Entity;
using SOLBENO.Entity.Condition;
using SOLBENO.Entity.Enum;

namespace SOLBENO.Client.Basice
{
    /// <summary>
    /// 单据列表（基类）：按子类的单据类型、出入库类型分页查询单据（SP_SOLBENO_ORDER_LIST），
    /// 新增打开 NewFrameType（物资选购），打开进入 OpenFrameType（单据编辑）。
    /// </summary>
    public class frmList : TableEdite2
    {
        protected GridControl gridControl;
        protected GridView gridView;
        private ALLATRO.UI.Controls.Label labelOrderNumber;
        private ALLATRO.UI.Controls.TextEdit txtOrderNumber;
        private GridColumn gcolBillQty;
        private GridColumn gcolBillAmount;

        public frmList()
        {
            InitializeComponent();
        }

        #region 子类定义
        /// <summary>
        /// 新增单据的权限标识
        /// </summary>
        public virtual string FID4New
        {
            get { return null; }
        }

        protected virtual string NewFrameID
        {
            get { return null; }
        }

        protected virtual string OpenFrameID
        {
            get { return null; }
        }

        protected virtual Type NewFrameType
        {
            get { return null; }
        }

        protected virtual Type OpenFrameType
        {
            get { return null; }
        }

        protected virtual DocumentTypes DocumentType
        {
            get { return DocumentTypes.Goods; }
        }

        protected virtual BoundTypes BoundType
        {
            get { return BoundTypes.InBound; }
        }

        protected virtual BizTypes BizType
        {
            get { return BizTypes.Other; }
        }

        /// <summary>
        /// 是否显示开单数量和金额
        /// </summary>
        protected virtual bool ShowBill
        {
            get { return false; }
        }

        /// <summary>
        /// 只列出此状态的单据，空为全部
        /// </summary>
        public virtual string ControlViewsStatus
        {
            get { return null; }
        }
        #endregion

        public override Type CollectionType
        {
            get { return typeof(PersistenceCollection<SOLBENOOrder>); }
            set { base.CollectionType = value; }
        }

        protected override Type ConditionType
        {
            get { return typeof(DocumentCondition); }
        }

        private DocumentCondition Condition
        {
            get { return (DocumentCondition)ConditionObject; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            AuthorizeID4New = FID4New;
            AuthorizeEnable4New = !string.IsNullOrEmpty(FID4New);
            base.OnLoadEx(e);
            bbiDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            gcolBillQty.Visible = gcolBillAmount.Visible = ShowBill;
            RefreshData();
        }

        protected override void OnPageChanged(int current, int size, ref int pages, ref int records, ref int usingTime)
        {
            DocumentCondition c = Condition;
            c.CurrentPage = current;
            c.PageSize = size;
            c.ControlCompanyCode = G2.Session.G2UserSession.Current.CompanyCode;
            c.OrderType = DocumentType.ToString();
            c.BoundType = BoundType.ToString();
            c.BizType = BizType.ToString();
            c.ControlOrderType = true;
            c.ControlBoundType = true;
            c.ControlBizType = false;
            c.DocumentStatus = ControlViewsStatus;
            DataSource = BusinessControll.LoadList<SOLBENOOrder>("SP_SOLBENO_ORDER_LIST", c);
            pages = c.PageCount;
            records = c.RecordCount;
            usingTime = c.ExcutedTime;
        }

        protected override void OnNew(object sender, EventArgs e)
        {
            if (NewFrameType != null)
                ((MDIForm)MdiParent).ShowForm(NewFrameType, null, NewFrameID, null);
        }

        protected override void OnOpen(object sender, EventArgs e)
        {
            SOLBENOOrder order = SeletectedEntity as SOLBENOOrder;
            if (order != null && OpenFrameType != null)
            {
                Form editor = ((MDIForm)MdiParent).ShowFormEx(OpenFrameType, null, OpenFrameID, new object[] { order, true });
                editor.FormClosed += (s, a) => RefreshData();
            }
        }

        private GridColumn AddColumn(string field, string caption, int width)
        {
            GridColumn column = new GridColumn();
            column.FieldName = field;
            column.Caption = caption;
            column.Width = width;
            column.Visible = true;
            gridView.Columns.Add(column);
            return column;
        }

        private void InitializeComponent()
        {
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.labelOrderNumber = new ALLATRO.UI.Controls.Label();
            this.txtOrderNumber = new ALLATRO.UI.Controls.TextEdit();
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridView.GridControl = this.gridControl;
            this.gridView.OptionsBehavior.Editable = false;
            AddColumn("OrderNumber", "单据号", 110);
            AddColumn("OrderDate", "单据日期", 90);
            AddColumn("Status", "状态", 70);
            AddColumn("VenderName", "供货单位", 150);
            AddColumn("PickupWarehouseName", "发货仓库", 120);
            AddColumn("CustomerName", "到货单位", 150);
            AddColumn("DeliveryWarehouseName", "到货仓库", 120);
            AddColumn("OrderQty", "订购数量", 70);
            AddColumn("OrderAmount", "订购金额", 90);
            gcolBillQty = AddColumn("BillQty", "开单数量", 70);
            gcolBillAmount = AddColumn("BillAmount", "开单金额", 90);
            AddColumn("Remark", "备注", 200);
            AddColumn("CreateUser", "制单人", 70);
            this.ListGridPanel.Controls.Add(this.gridControl);
            this.gdcDefaultGridControl = this.gridControl;
            this.labelOrderNumber.Location = new System.Drawing.Point(12, 12);
            this.labelOrderNumber.Size = new System.Drawing.Size(50, 14);
            this.labelOrderNumber.Text = "单据号";
            this.txtOrderNumber.Location = new System.Drawing.Point(66, 9);
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.Size = new System.Drawing.Size(150, 21);
            this.SearchConditionPanel.Controls.Add(this.labelOrderNumber);
            this.SearchConditionPanel.Controls.Add(this.txtOrderNumber);
            this.Split.SplitterPosition = 40;
            this.Name = "frmList";
            this.Text = "单据列表";
        }
    }
}
