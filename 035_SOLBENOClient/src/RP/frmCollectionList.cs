/*
 * Shows charge records of one RP type in a paged grid, filtered by the editors in the search
 * panel. TableEdite2 receives the collection and condition types from this class and calls
 * BuildCustomerConditions, which turns the ChargeSearch object into a single condition group. On
 * load the lookups are filled from their providers and the two date editors are paired. The New
 * command opens frmCollectionRegist for the same RP value. Subclasses can override RP to reuse
 * this list for another RPType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using G2.Session;
using SOLBENO.Entity;
using SOLBENO.Entity.Condition;
using SOLBENO.Client.Provider;
using SOLBENO.Common;
using SOLBENO.Controll;

namespace SOLBENO.Client.RP
{
    public class frmCollectionList : TableEdite2
    {
        #region "控件定义"
        private ALLATRO.UI.Controls.Label labelActionDate;
        private DateEditWithRange dteToTime;
        private DateEditWithRange dteFromTime;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargePayerName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeBookingNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTransCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeChargeDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeCreateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeLastUpdateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeLastUpdateDatetime;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.Label label1;
        private LookUpEdit lkpTransCode;
        private LookUpEdit lkpPartner;
        private ALLATRO.UI.Controls.Label label3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtCurrcey;
        private TextEdit txtOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargePayer;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBizRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkpGridTransCode;
        #endregion
        List<QLCondition> nc = new List<QLCondition>();
        private System.ComponentModel.IContainer components = null;
        public frmCollectionList()
            : base()
        {
            InitializeComponent();

        }


        /// <summary>
        /// 初始化实体集合类型
        /// </summary>
        public override Type CollectionType
        {
            get
            {
                // The getter returns this fixed type whatever the setter has stored in the base.
                return typeof(PersistenceCollection<SOLBENOCollection>);
            }
            set
            {
                base.CollectionType = value;
            }
        }
        #region 查询条件类型定义
        /// <summary>
        /// 查询条件类型定义
        /// </summary>
        protected override Type ConditionType
        {
            get
            {
                return typeof(ChargeSearch);
            }
        }
        /// <summary>
        /// 查询条件
        /// </summary>
        private ChargeSearch ConditionObject
        {
            get
            {
                // A base object that is not a ChargeSearch makes this cast throw
                // InvalidCastException.
                return (ChargeSearch)base.ConditionObject;
            }
        }
        #endregion


        /// <summary>
        /// 重载类型
        /// </summary>
        protected virtual SOLBENO.Entity.Enum.RPType RP
        {
            get
            {
                // This value feeds both the RP query condition and the registration form opened by
                // OnNew, so an override changes both together.
                return SOLBENO.Entity.Enum.RPType.R;
            }
        }

        /// <summary>
        /// 覆盖
        /// 获取查询时需要的必要条件
        /// </summary>
        public override QLCondition[] NecessaryConditions
        {
            // Returns null, so every filter comes from BuildCustomerConditions.
            get { return null; }
        }
        /// <summary>
        /// 建立查询条件
        /// </summary>
        protected override List<QLConditionGroup> BuildCustomerConditions()
        {
            string strWhere = string.Empty;
            string strFrom = string.Empty;
            Entity.Condition.ChargeSearch condition = this.ConditionObject;
            // Owner and RP are written onto the shared condition object before the query items are
            // built, so they also hold on later reads of ConditionObject.
            condition.Owner = G2UserSession.Current.CompanyCode;
            condition.SetRP(this.RP);
            List<QLConditionGroup> conditions = new List<QLConditionGroup>();
            List<QLCondition> conditionItem = new List<QLCondition>();
            // The RP filter is added unconditionally, so no search returns rows of another RP
            // type.
            conditionItem.Add(new QLCondition(SelectionTypes.Equal, "RP", this.RP.ToString()));
            // A year of 2000 or earlier counts as no bound. A cleared editor holds NullDate (year
            // 1), so this line adds no start filter for it.
            if (condition.FromTime.Date.Year > 2000)
                conditionItem.Add(new QLCondition(SelectionTypes.GreatEqual, "ChargeDate", condition.FromTime.ToString("yyyy-MM-dd")));
            // The upper bound is exclusive on the following day. For example, ToTime 2010-07-05
            // becomes ChargeDate < "2010-07-06", which keeps rows later on the 5th.
            if (condition.ToTime.Date.Year > 2000)
                conditionItem.Add(new QLCondition(SelectionTypes.LessThan, "ChargeDate", condition.ToTime.AddDays(1).ToString("yyyy-MM-dd")));
            // Empty or null text fields add no filter at all.
            if (!String.IsNullOrEmpty(condition.Payer)) conditionItem.Add(new QLCondition(SelectionTypes.Equal, "Payer", condition.Payer));
            if (!String.IsNullOrEmpty(condition.Payee)) conditionItem.Add(new QLCondition(SelectionTypes.Equal, "Payee", condition.Payee));
            if (!String.IsNullOrEmpty(condition.TransCode)) conditionItem.Add(new QLCondition(SelectionTypes.Equal, "TransCode", condition.TransCode));
            // OrderNumber is matched with Like. The other text fields are matched exactly.
            if (!String.IsNullOrEmpty(condition.OrderNumber)) conditionItem.Add(new QLCondition(SelectionTypes.Like, "OrderNumber", condition.OrderNumber));
            // All items go into a single group, which is the only group returned.
            conditions.Add(new QLConditionGroup(conditionItem.ToArray()));
            return conditions;
        }

        #region 记载
        protected override void OnLoadEx(EventArgs e)
        {
            // The base load runs first, and only then are the lookups bound.
            base.OnLoadEx(e);
            //下拉框绑定
            BasicProvide.BeginSetLoopUpEdit<SOLBENOTransProvider>(this, lkpTransCode, true, true);
            // The grid's TransCode column editor uses the same provider as the search lookup.
            BasicProvide.BeginSetLoopUpEdit<SOLBENOTransProvider>(this, lkpGridTransCode, true, true);
            BasicProvide.BeginSetLoopUpEdit<SOLBENOCompanyProvider>(this, lkpPartner, true, true);
            //绑定日期控件
            ALLATRO.UI.Controls.DateEditWithRange.SetDateRangePair(dteFromTime, dteToTime);
        }
        #endregion

        #region 新增
        protected override void OnNew(object sender, EventArgs e)
        {
            // The form receives this list's RP and New authorization ID. It opens as a non-modal
            // sibling under the same MDI parent.
            frmCollectionRegist frm = new frmCollectionRegist(this.RP, this.AuthorizeID4New);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        #endregion
        /// <summary>
        /// Lays out the search panel editors and the grid. The grid shows an auto-filter row and a
        /// footer whose Amount column shows a sum.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelActionDate = new ALLATRO.UI.Controls.Label(this.components);
            this.dteFromTime = new DateEditWithRange();
            this.dteToTime = new DateEditWithRange();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolRPChargePayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargePayerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeBookingNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTransCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rtxtCurrcey = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolRPChargeChargeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolBizRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpPartner = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpTransCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtOrderNumber = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpGridTransCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Split)).BeginInit();
            this.Split.SuspendLayout();
            this.ListGridPanel.SuspendLayout();
            this.SearchConditionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtCurrcey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGridTransCode)).BeginInit();
            this.SuspendLayout();
            // 
            // Split
            // 
            this.Split.Location = new System.Drawing.Point(0, 28);
            this.Split.Size = new System.Drawing.Size(918, 456);
            this.Split.SplitterPosition = 65;
            // 
            // Pager
            // 
            AuthorizProvider.SetAuthorizable(this.Pager, false);
            AuthorizProvider.SetDescription(this.Pager, "");
            AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(910, 26);
            // 
            // ListGridPanel
            // 
            this.ListGridPanel.Controls.Add(this.gridControl);
            this.ListGridPanel.Size = new System.Drawing.Size(914, 351);
            // 
            // SearchConditionPanel
            // 
            this.SearchConditionPanel.Controls.Add(this.txtOrderNumber);
            this.SearchConditionPanel.Controls.Add(this.label3);
            this.SearchConditionPanel.Controls.Add(this.label2);
            this.SearchConditionPanel.Controls.Add(this.label1);
            this.SearchConditionPanel.Controls.Add(this.labelActionDate);
            this.SearchConditionPanel.Controls.Add(this.lkpTransCode);
            this.SearchConditionPanel.Controls.Add(this.lkpPartner);
            this.SearchConditionPanel.Controls.Add(this.dteToTime);
            this.SearchConditionPanel.Controls.Add(this.dteFromTime);
            this.SearchConditionPanel.Size = new System.Drawing.Size(914, 61);
            // 
            // labelActionDate
            // 
            this.labelActionDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelActionDate.ForeColor = System.Drawing.Color.Black;
            this.labelActionDate.Location = new System.Drawing.Point(36, 5);
            this.labelActionDate.Name = "labelActionDate";
            this.labelActionDate.Size = new System.Drawing.Size(75, 17);
            this.labelActionDate.TabIndex = 18;
            this.labelActionDate.Text = "记账日期";
            this.labelActionDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dteFromTime
            // 
            this.dteFromTime.AllowNullInput = true;
            this.dteFromTime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteFromTime.EditValue = new System.DateTime(2010, 7, 5, 0, 0, 0, 0);
            this.dteFromTime.EnableQuickContext = false;
            this.dteFromTime.EnterMoveNextControl = true;
            this.dteFromTime.FromDateEdit = null;
            this.dteFromTime.Location = new System.Drawing.Point(121, 3);
            this.dteFromTime.MaxLength = 0;
            this.dteFromTime.Name = "dteFromTime";
            this.dteFromTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteFromTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFromTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteFromTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteFromTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteFromTime.Properties.NullDate = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            this.dteFromTime.Properties.NullText = "____-__-__";
            this.dteFromTime.ReadOnly = false;
            this.dteFromTime.Size = new System.Drawing.Size(102, 21);
            this.dteFromTime.TabIndex = 0;
            this.dteFromTime.ToDateEdit = null;
            this.dteFromTime.ValidateGroup = null;
            // 
            // dteToTime
            // 
            this.dteToTime.AllowNullInput = true;
            this.dteToTime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteToTime.EditValue = new System.DateTime(2010, 7, 5, 0, 0, 0, 0);
            this.dteToTime.EnableQuickContext = false;
            this.dteToTime.EnterMoveNextControl = true;
            this.dteToTime.FromDateEdit = null;
            this.dteToTime.Location = new System.Drawing.Point(239, 3);
            this.dteToTime.MaxLength = 0;
            this.dteToTime.Name = "dteToTime";
            this.dteToTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteToTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteToTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteToTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteToTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteToTime.Properties.NullDate = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            this.dteToTime.Properties.NullText = "____-__-__";
            this.dteToTime.ReadOnly = false;
            this.dteToTime.Size = new System.Drawing.Size(102, 21);
            this.dteToTime.TabIndex = 1;
            this.dteToTime.ToDateEdit = null;
            this.dteToTime.ValidateGroup = null;
            // 
            // gridControl
            // 
            AuthorizProvider.SetAuthorizable(this.gridControl, false);
            AuthorizProvider.SetDescription(this.gridControl, "");
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            AuthorizProvider.SetID(this.gridControl, "1270874D-793F-441A-B0EA-CA577BA35532");
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            AuthorizProvider.SetParent(this.gridControl, "");
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rtxtCurrcey,
            this.lkpGridTransCode});
            this.gridControl.Size = new System.Drawing.Size(914, 351);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolRPChargePayer,
            this.gcolRPChargePayerName,
            this.gcolRPChargeBookingNo,
            this.gcolTransCode,
            this.gcolRPChargeAmount,
            this.gcolRPChargeChargeDate,
            this.gcolBizRemark,
            this.gcolRPChargeRemark,
            this.gcolRPChargeCreateUser,
            this.gcolRPChargeCreateDatetime,
            this.gcolRPChargeLastUpdateUser,
            this.gcolRPChargeLastUpdateDatetime});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.ShowDetailTabs = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowFooter = true;
            // 
            // gcolRPChargePayer
            // 
            this.gcolRPChargePayer.Caption = "付款方代码";
            this.gcolRPChargePayer.FieldName = "Payer";
            this.gcolRPChargePayer.Name = "gcolRPChargePayer";
            this.gcolRPChargePayer.OptionsColumn.ReadOnly = true;
            this.gcolRPChargePayer.Visible = true;
            this.gcolRPChargePayer.VisibleIndex = 0;
            this.gcolRPChargePayer.Width = 120;
            // 
            // gcolRPChargePayerName
            // 
            this.gcolRPChargePayerName.Caption = "付款方";
            this.gcolRPChargePayerName.FieldName = "PayerName";
            this.gcolRPChargePayerName.Name = "gcolRPChargePayerName";
            this.gcolRPChargePayerName.Visible = true;
            this.gcolRPChargePayerName.VisibleIndex = 1;
            this.gcolRPChargePayerName.Width = 233;
            // 
            // gcolRPChargeBookingNo
            // 
            this.gcolRPChargeBookingNo.Caption = "业务单号";
            this.gcolRPChargeBookingNo.FieldName = "OrderNumber";
            this.gcolRPChargeBookingNo.Name = "gcolRPChargeBookingNo";
            this.gcolRPChargeBookingNo.Visible = true;
            this.gcolRPChargeBookingNo.VisibleIndex = 5;
            // 
            // gcolTransCode
            // 
            this.gcolTransCode.Caption = "借贷方式";
            this.gcolTransCode.ColumnEdit = this.lkpGridTransCode;
            this.gcolTransCode.FieldName = "TransCode";
            this.gcolTransCode.Name = "gcolTransCode";
            this.gcolTransCode.Visible = true;
            this.gcolTransCode.VisibleIndex = 3;
            this.gcolTransCode.Width = 91;
            // 
            // gcolRPChargeAmount
            // 
            this.gcolRPChargeAmount.Caption = "金额";
            this.gcolRPChargeAmount.ColumnEdit = this.rtxtCurrcey;
            this.gcolRPChargeAmount.FieldName = "Amount";
            this.gcolRPChargeAmount.Name = "gcolRPChargeAmount";
            this.gcolRPChargeAmount.SummaryItem.DisplayFormat = "合计:{0}";
            this.gcolRPChargeAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolRPChargeAmount.Visible = true;
            this.gcolRPChargeAmount.VisibleIndex = 4;
            // 
            // rtxtCurrcey
            // 
            this.rtxtCurrcey.AutoHeight = false;
            this.rtxtCurrcey.DisplayFormat.FormatString = "c";
            this.rtxtCurrcey.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rtxtCurrcey.Mask.EditMask = "c";
            this.rtxtCurrcey.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rtxtCurrcey.Mask.UseMaskAsDisplayFormat = true;
            this.rtxtCurrcey.Name = "rtxtCurrcey";
            // 
            // gcolRPChargeChargeDate
            // 
            this.gcolRPChargeChargeDate.Caption = "记账日期";
            this.gcolRPChargeChargeDate.FieldName = "ChargeDate";
            this.gcolRPChargeChargeDate.Name = "gcolRPChargeChargeDate";
            this.gcolRPChargeChargeDate.Visible = true;
            this.gcolRPChargeChargeDate.VisibleIndex = 2;
            this.gcolRPChargeChargeDate.Width = 86;
            // 
            // gcolBizRemark
            // 
            this.gcolBizRemark.Caption = "业务备注";
            this.gcolBizRemark.FieldName = "BizRemark";
            this.gcolBizRemark.Name = "gcolBizRemark";
            this.gcolBizRemark.Visible = true;
            this.gcolBizRemark.VisibleIndex = 6;
            this.gcolBizRemark.Width = 210;
            // 
            // gcolRPChargeRemark
            // 
            this.gcolRPChargeRemark.Caption = "备注";
            this.gcolRPChargeRemark.FieldName = "Remark";
            this.gcolRPChargeRemark.Name = "gcolRPChargeRemark";
            this.gcolRPChargeRemark.Visible = true;
            this.gcolRPChargeRemark.VisibleIndex = 7;
            this.gcolRPChargeRemark.Width = 224;
            // 
            // gcolRPChargeCreateUser
            // 
            this.gcolRPChargeCreateUser.Caption = "创建用户";
            this.gcolRPChargeCreateUser.FieldName = "CreateUser";
            this.gcolRPChargeCreateUser.Name = "gcolRPChargeCreateUser";
            this.gcolRPChargeCreateUser.Visible = true;
            this.gcolRPChargeCreateUser.VisibleIndex = 8;
            // 
            // gcolRPChargeCreateDatetime
            // 
            this.gcolRPChargeCreateDatetime.Caption = "创建日期";
            this.gcolRPChargeCreateDatetime.FieldName = "CreateDatetime";
            this.gcolRPChargeCreateDatetime.Name = "gcolRPChargeCreateDatetime";
            this.gcolRPChargeCreateDatetime.Visible = true;
            this.gcolRPChargeCreateDatetime.VisibleIndex = 9;
            // 
            // gcolRPChargeLastUpdateUser
            // 
            this.gcolRPChargeLastUpdateUser.Caption = "修改用户";
            this.gcolRPChargeLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolRPChargeLastUpdateUser.Name = "gcolRPChargeLastUpdateUser";
            this.gcolRPChargeLastUpdateUser.Visible = true;
            this.gcolRPChargeLastUpdateUser.VisibleIndex = 10;
            // 
            // gcolRPChargeLastUpdateDatetime
            // 
            this.gcolRPChargeLastUpdateDatetime.Caption = "修改日期";
            this.gcolRPChargeLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolRPChargeLastUpdateDatetime.Name = "gcolRPChargeLastUpdateDatetime";
            this.gcolRPChargeLastUpdateDatetime.Visible = true;
            this.gcolRPChargeLastUpdateDatetime.VisibleIndex = 11;
            // 
            // lkpPartner
            // 
            this.lkpPartner.AllowNullInput = true;
            this.lkpPartner.CodeField = null;
            this.lkpPartner.EnterMoveNextControl = true;
            this.lkpPartner.Location = new System.Drawing.Point(601, 3);
            this.lkpPartner.MaxLength = 0;
            this.lkpPartner.Name = "lkpPartner";
            this.lkpPartner.NameControl = null;
            this.lkpPartner.NameField = null;
            this.lkpPartner.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPartner.Properties.NullText = "";
            this.lkpPartner.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpPartner.ReadOnly = false;
            this.lkpPartner.Size = new System.Drawing.Size(220, 21);
            this.lkpPartner.TabIndex = 3;
            this.lkpPartner.ValidateGroup = null;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(536, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 16);
            this.label1.TabIndex = 17;
            this.label1.Text = "单位";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkpTransCode
            // 
            this.lkpTransCode.AllowNullInput = true;
            this.lkpTransCode.CodeField = null;
            this.lkpTransCode.EnterMoveNextControl = true;
            this.lkpTransCode.Location = new System.Drawing.Point(412, 3);
            this.lkpTransCode.MaxLength = 0;
            this.lkpTransCode.Name = "lkpTransCode";
            this.lkpTransCode.NameControl = null;
            this.lkpTransCode.NameField = null;
            this.lkpTransCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpTransCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTransCode.Properties.NullText = "";
            this.lkpTransCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpTransCode.ReadOnly = false;
            this.lkpTransCode.Size = new System.Drawing.Size(118, 21);
            this.lkpTransCode.TabIndex = 2;
            this.lkpTransCode.ValidateGroup = null;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(347, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 16);
            this.label2.TabIndex = 17;
            this.label2.Text = "借贷方式";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(56, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 16);
            this.label3.TabIndex = 17;
            this.label3.Text = "业务单号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.AllowNullInput = true;
            this.txtOrderNumber.EditMaskType = ALLATRO.UI.Controls.EditMaskType.LeftString;
            this.txtOrderNumber.EnterMoveNextControl = true;
            this.txtOrderNumber.Location = new System.Drawing.Point(121, 30);
            this.txtOrderNumber.MaxLength = 0;
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtOrderNumber.ReadOnly = false;
            this.txtOrderNumber.Size = new System.Drawing.Size(220, 21);
            this.txtOrderNumber.TabIndex = 5;
            this.txtOrderNumber.ValidateGroup = null;
            // 
            // lkpGridTransCode
            // 
            this.lkpGridTransCode.AutoHeight = false;
            this.lkpGridTransCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpGridTransCode.Name = "lkpGridTransCode";
            // 
            // frmCollectionList
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizeID4New = "4E485FE4-5DB8-4376-8EE2-ADB254071B57";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaritemCopyVisibility = false;
            this.BaritemDeleteVisibility = false;
            this.BaritemOpenVisibility = false;
            this.BaritemSaveVisibility = false;
            this.BaritemToolsVisibility = false;
            this.ClientSize = new System.Drawing.Size(918, 484);
            AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.gridControl;
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.gridView;
            this.Name = "frmCollectionList";
            AuthorizProvider.SetParent(this, "");
            this.Text = "实收款查询";
            ((System.ComponentModel.ISupportInitialize)(this.Split)).EndInit();
            this.Split.ResumeLayout(false);
            this.ListGridPanel.ResumeLayout(false);
            this.SearchConditionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtCurrcey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGridTransCode)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the components created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
