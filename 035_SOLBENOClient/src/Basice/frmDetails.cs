/*
 * Searches order detail rows and shows them in a grid. On load it pairs the date editors, fills
 * the category lookup and builds participant settings from BizType, which show, hide, relabel and
 * shift the vendor, customer and warehouse lookups. On search it refuses to run when no order or
 * entry date is set. Otherwise GetData stamps the condition with fixed partners, type names and
 * control values and sends its XML to a stored procedure. Subclasses change what is searched by
 * overriding BoundType, DocumentType, BizType and ControlStatus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using SOLBENO.Client.Provider;
using SOLBENO.Entity;
using SOLBENO.Entity.Condition;
using SOLBENO.Entity.Enum;

namespace SOLBENO.Client.Basice
{
    public class frmDetails : InqueryEx
    {
        private string _ControlStatus;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private RepositoryItemTextEdit repositoryitemSOLBENOProductProductId;
        private RepositoryItemMRUEdit repositoryitemSOLBENOProductProductName;
        private RepositoryItemLookUpEdit repositoryitemSOLBENOProductCategoryCode;
        private RepositoryItemLookUpEdit repositoryitemSOLBENOProductModelCode;
        private RepositoryItemLookUpEdit repositoryitemSOLBENOProductVenderCode;
        private RepositoryItemTextEdit repositoryitemSOLBENOProductColor;
        private RepositoryItemTextEdit repositoryitemSOLBENOProductClass;
        private RepositoryItemTextEdit repositoryitemSOLBENOProductStyle;
        private RepositoryItemTextEdit repositoryitemSOLBENOProductUnit;
        private RepositoryItemTextEdit repositoryitemSOLBENOProductSize;
        private RepositoryItemTextEdit repositoryitemSOLBENOProductSizeUnit;
        private RepositoryItemSpinEdit repositoryitemSOLBENOProductWeight;
        private RepositoryItemTextEdit repositoryitemSOLBENOProductWeightUnit;
        private RepositoryItemCheckEdit repositoryitemSOLBENOProductFinished;
        private RepositoryItemSpinEdit repositoryitemSOLBENOProductCostPrice;
        private RepositoryItemSpinEdit repositoryitemSOLBENOProductStandardList;
        private RepositoryItemSpinEdit repositoryitemSOLBENOProductStandardRetail;
        private RepositoryItemSpinEdit repositoryitemSOLBENOProductSafetyStock;
        private RepositoryItemDateEdit repositoryitemSOLBENOProductSellStartDate;
        private RepositoryItemDateEdit repositoryitemSOLBENOProductSellEndDate;
        private RepositoryItemDateEdit repositoryitemSOLBENOProductDiscontinuedDate;
        private RepositoryItemMRUEdit repositoryitemSOLBENOProductRemark;
        private RepositoryItemTextEdit repositoryitemSOLBENOProductCreateUser;
        private RepositoryItemDateEdit repositoryitemSOLBENOProductCreateDatetime;
        private RepositoryItemDateEdit repositoryitemSOLBENOProductLastUpdateDatetime;
        private RepositoryItemTextEdit repositoryitemSOLBENOProductLastUpdateUser;
        private ALLATRO.UI.Controls.ComboBox cboDocumentStatus;
        private ALLATRO.UI.Controls.Label label4;
        private ALLATRO.UI.Controls.TextEdit txtOrderNumber;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.Label label3;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.DateEditWithRange dteToCreateTime;
        private ALLATRO.UI.Controls.DateEditWithRange dteFromCreateTime;
        private ALLATRO.UI.Controls.DateEditWithRange dteToTime;
        private ALLATRO.UI.Controls.DateEditWithRange dteFromTime;
        private ALLATRO.UI.Controls.TextEdit txtProductName;
        private ALLATRO.UI.Controls.TextEdit txtProductId;
        private ALLATRO.UI.Controls.Label label5;
        private ALLATRO.UI.Controls.LookUpEdit lkpCategory;
        private ALLATRO.UI.Controls.TextEdit txtPartNo;
        private ALLATRO.UI.Controls.TextEdit textEdit1;
        private ALLATRO.UI.Controls.Label label6;
        private ALLATRO.UI.Controls.Label label7;
        private ALLATRO.UI.Controls.Label label8;
        private ALLATRO.UI.Controls.LookUpEdit lkpDeliveryWarehouse;
        private ALLATRO.UI.Controls.LookUpEdit lkpCustomer;
        private ALLATRO.UI.Controls.LookUpEdit lkpPickupWarehouse;
        private ALLATRO.UI.Controls.LookUpEdit lkpVender;
        private ALLATRO.UI.Controls.Label labelCustomer;
        private ALLATRO.UI.Controls.Label labelVender;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts as a default instance, so the lazy branch in PartnerInfo runs only after
        /// something sets it to null; OnLoadEx replaces it with one built from BizType.
        /// </summary>
        private Participants _PartnerInfo = new Participants();

        public frmDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These three values reach the query as strings through CustomerCondition, so overriding
        /// them in a subclass is how the same form searches a different document kind.
        /// </summary>
        protected virtual BoundTypes BoundType {
            get {
                return BoundTypes.Inout;
            }
        }
        protected virtual DocumentTypes DocumentType {
            get {
                return DocumentTypes.SOLBENO;
            }
        }
        protected virtual BizTypes BizType {
            get {
                return BizTypes.SOLBENO;
            }
        }

        /// <summary>
        /// Tells the base inquiry which condition type to create; the Condition property casts to
        /// OrderDetailCondition, so the two must stay in step or the cast throws.
        /// </summary>
        protected override Type ConditionType {
            get {
                return typeof (OrderDetailCondition);
            }
        }

        protected OrderDetailCondition Condition {
            get {
                return (OrderDetailCondition) base.Condition;
            }
        }

        /// <summary>
        /// The setter also rearranges the lookups through SetVenderAndCustomer, which reads members
        /// of the value, so a null assignment throws NullReferenceException there.
        /// </summary>
        public Participants PartnerInfo {
            get {
                if(_PartnerInfo == null)
                    _PartnerInfo = Participants.MakeParticipants(BizType);
                return _PartnerInfo;
            }
            set {
                _PartnerInfo = value;
                SetVenderAndCustomer(value);
            }
        }

        private void SetVenderAndCustomer(Participants p)
        {
            // Positions are read before anything moves, so a hidden lookup's slot can be reused:
            // with VenderEnable false and PickupEnable true, the pickup warehouse lookup moves
            // from (832,3) to the vendor's (703,4), and the delivery lookup takes the customer's
            // slot the same way.
            var Vender1 = lkpVender.Location;
            var customer1 = lkpCustomer.Location;
            var pickupw1 = lkpPickupWarehouse.Location;
            var DeliveryWarehouse1 = lkpDeliveryWarehouse.Location;

            labelVender.Visible = p.VenderEnable || p.PickupEnable;
            labelVender.Text = p.SourceName;
            lkpVender.Visible = p.VenderEnable;
            lkpPickupWarehouse.Visible = p.PickupEnable;
            lkpPickupWarehouse.Location = p.VenderEnable ? pickupw1 : Vender1;
            labelCustomer.Visible = p.CustomerEnable || p.DeliveryEnable;
            labelCustomer.Text = p.TargetName;
            lkpCustomer.Visible = p.CustomerEnable;
            lkpDeliveryWarehouse.Visible = p.DeliveryEnable;
            lkpDeliveryWarehouse.Location = p.CustomerEnable ? DeliveryWarehouse1 : customer1;
            // Vendor and customer lists load only when the participants carry no vendor or
            // customer. A warehouse list loads only when its side is enabled and WarehouseOwner is
            // non-empty, and the owner is passed to the provider.
            if(p.Vender == null)
                BasicProvide.BeginSetLoopUpEdit<SOLBENOVenderProvider>(this, lkpVender, true, true);
            if(p.Customer == null)
                BasicProvide.BeginSetLoopUpEdit<SOLBENOCustomerProvider>(this, lkpCustomer, true, true);
            if(p.PickupEnable && !string.IsNullOrEmpty(p.WarehouseOwner))
                BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, lkpPickupWarehouse, true, true, p.WarehouseOwner, true);
            if (p.DeliveryEnable && !string.IsNullOrEmpty(p.WarehouseOwner))
                BasicProvide.BeginSetLoopUpEdit<SOLBENOWarehouseProvider>(this, lkpDeliveryWarehouse, true, true, p.WarehouseOwner, true);
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Links each from/to pair of date editors so they act as one range.
            DateEditWithRange.SetDateRangePair(dteFromTime, dteToTime);
            DateEditWithRange.SetDateRangePair(dteFromCreateTime, dteToCreateTime);
            BasicProvide.BeginSetLoopUpEdit<SOLBENOCategoryProvider>(this, lkpCategory, true, true);
            // Goes through the property setter so the lookup layout is applied; this runs after
            // base.OnLoadEx and after InitializeComponent has created the controls it touches.
            PartnerInfo = Participants.MakeParticipants(BizType);
        }

        protected override void OnSearch(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Years of 1900 or earlier count as unset, and the search proceeds once any one of the
            // four dates is later. Otherwise a tip asks for an order or entry date range so the
            // query stays fast, and the base search is skipped.
            if (Condition.FromTime.Year <= 1900 && Condition.ToTime.Year <= 1900 &&
                Condition.FromCreateTime.Year <= 1900 && Condition.ToCreateTime.Year < 1900)
            {
                ShowAutoHideTips("为了能够快速查询数据，请输入一个时间范围（录入或制单日期）",2);
                return;
            }
            base.OnSearch(sender, e);
        }

        /// <summary>
        /// Nothing in this class assigns _ControlStatus, so this is null unless a subclass
        /// overrides it; CustomerCondition copies it into DocumentStatus on every search.
        /// </summary>
        public virtual string ControlStatus
        {
            get { return _ControlStatus; }
        }

        /// <summary>
        /// The fixed vendor and customer replace the condition's values only when they are
        /// non-empty. Every other field here is overwritten on each search, even with null.
        /// </summary>
        private void CustomerCondition()
        {
            if (!string.IsNullOrEmpty(PartnerInfo.FixedVender))
                Condition.Vender = PartnerInfo.FixedVender;
            if (!string.IsNullOrEmpty(PartnerInfo.FixedCustomer))
                Condition.Customer = PartnerInfo.FixedCustomer;
            Condition.BizType = BizType.ToString();
            Condition.BoundType = BoundType.ToString();
            Condition.OrderType = DocumentType.ToString();
            Condition.ControlBizType = PartnerInfo.ControlBizType;
            Condition.ControlBoundType = PartnerInfo.ControlBoundType;
            Condition.ControlOrderType = PartnerInfo.ControlOrderType;
            Condition.DocumentStatus = ControlStatus;
            Condition.ControlCompanyCode = PartnerInfo.ControlCompany;
        }

        /// <summary>
        /// Ignores the condition argument and uses the form's own Condition. CustomerCondition must
        /// run first so the XML sent to SP_SOLBENO_ORDER_DETAIL_SEARCH carries the stamped type,
        /// partner and control fields.
        /// </summary>
        protected override DataSet GetData(ALLATRO.Persistence.QueryCondition condition)
        {
            CustomerCondition();
            return ALLATRO.Persistence.SqlProcedureBroker.ExecuteSPAsDataSet("SOLBENO", "SP_SOLBENO_ORDER_DETAIL_SEARCH", Condition.GetXml());
        }

        /// <summary>
        /// Passes the result straight to the base class unchanged; an override point for
        /// post-processing rows.
        /// </summary>
        protected override void SetData(DataSet value)
        {
            base.SetData(value);
        }

        /// <summary>
        /// Components created with this.components are released here before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the filter editors sit in Panel1 of stcList and the grid fills
        /// Panel2. The grid registers 26 repository editors and shows an auto filter row. The form
        /// gives gridControl and gridView to the base class through GridControl and MainView, and
        /// the status combo lists an empty entry first so no status can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryitemSOLBENOProductProductId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSOLBENOProductProductName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemSOLBENOProductCategoryCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemSOLBENOProductModelCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemSOLBENOProductVenderCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemSOLBENOProductColor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSOLBENOProductClass = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSOLBENOProductStyle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSOLBENOProductUnit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSOLBENOProductSize = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSOLBENOProductSizeUnit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSOLBENOProductWeight = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemSOLBENOProductWeightUnit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSOLBENOProductFinished = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemSOLBENOProductCostPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemSOLBENOProductStandardList = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemSOLBENOProductStandardRetail = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemSOLBENOProductSafetyStock = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemSOLBENOProductSellStartDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemSOLBENOProductSellEndDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemSOLBENOProductDiscontinuedDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemSOLBENOProductRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemSOLBENOProductCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSOLBENOProductCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemSOLBENOProductLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemSOLBENOProductLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cboDocumentStatus = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.label4 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtOrderNumber = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.dteToCreateTime = new ALLATRO.UI.Controls.DateEditWithRange();
            this.dteFromCreateTime = new ALLATRO.UI.Controls.DateEditWithRange();
            this.dteToTime = new ALLATRO.UI.Controls.DateEditWithRange();
            this.dteFromTime = new ALLATRO.UI.Controls.DateEditWithRange();
            this.txtProductName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtProductId = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label5 = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpCategory = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.txtPartNo = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.textEdit1 = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label6 = new ALLATRO.UI.Controls.Label(this.components);
            this.label7 = new ALLATRO.UI.Controls.Label(this.components);
            this.label8 = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpDeliveryWarehouse = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lkpCustomer = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lkpPickupWarehouse = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lkpVender = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.labelCustomer = new ALLATRO.UI.Controls.Label(this.components);
            this.labelVender = new ALLATRO.UI.Controls.Label(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.stcList)).BeginInit();
            this.stcList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCategoryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductModelCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductVenderCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSizeUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductWeightUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductFinished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCostPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSafetyStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSellStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSellEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductDiscontinuedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductLastUpdateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocumentStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToCreateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromCreateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDeliveryWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPickupWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVender.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // stcList
            // 
            this.stcList.Location = new System.Drawing.Point(0, 28);
            this.stcList.Panel1.Controls.Add(this.lkpDeliveryWarehouse);
            this.stcList.Panel1.Controls.Add(this.lkpCustomer);
            this.stcList.Panel1.Controls.Add(this.lkpPickupWarehouse);
            this.stcList.Panel1.Controls.Add(this.lkpVender);
            this.stcList.Panel1.Controls.Add(this.labelCustomer);
            this.stcList.Panel1.Controls.Add(this.labelVender);
            this.stcList.Panel1.Controls.Add(this.lkpCategory);
            this.stcList.Panel1.Controls.Add(this.txtPartNo);
            this.stcList.Panel1.Controls.Add(this.textEdit1);
            this.stcList.Panel1.Controls.Add(this.label6);
            this.stcList.Panel1.Controls.Add(this.label7);
            this.stcList.Panel1.Controls.Add(this.label8);
            this.stcList.Panel1.Controls.Add(this.txtProductName);
            this.stcList.Panel1.Controls.Add(this.txtProductId);
            this.stcList.Panel1.Controls.Add(this.label5);
            this.stcList.Panel1.Controls.Add(this.cboDocumentStatus);
            this.stcList.Panel1.Controls.Add(this.label4);
            this.stcList.Panel1.Controls.Add(this.txtOrderNumber);
            this.stcList.Panel1.Controls.Add(this.label2);
            this.stcList.Panel1.Controls.Add(this.label3);
            this.stcList.Panel1.Controls.Add(this.label1);
            this.stcList.Panel1.Controls.Add(this.dteToCreateTime);
            this.stcList.Panel1.Controls.Add(this.dteFromCreateTime);
            this.stcList.Panel1.Controls.Add(this.dteToTime);
            this.stcList.Panel1.Controls.Add(this.dteFromTime);
            this.stcList.Panel2.Controls.Add(this.gridControl);
            this.stcList.Size = new System.Drawing.Size(1055, 427);
            this.stcList.SplitterPosition = 89;
            // 
            // pnlOperation
            // 
            this.pnlOperation.Location = new System.Drawing.Point(0, 455);
            this.pnlOperation.Size = new System.Drawing.Size(1055, 33);
            // 
            // gridControl
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridControl, false);
            this.AuthorizProvider.SetDescription(this.gridControl, "");
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.gridControl, "0B4F3492-A6C0-489B-BE85-56BE643DA9BF");
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.AuthorizProvider.SetParent(this.gridControl, "");
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemSOLBENOProductProductId,
            this.repositoryitemSOLBENOProductProductName,
            this.repositoryitemSOLBENOProductCategoryCode,
            this.repositoryitemSOLBENOProductModelCode,
            this.repositoryitemSOLBENOProductVenderCode,
            this.repositoryitemSOLBENOProductColor,
            this.repositoryitemSOLBENOProductClass,
            this.repositoryitemSOLBENOProductStyle,
            this.repositoryitemSOLBENOProductUnit,
            this.repositoryitemSOLBENOProductSize,
            this.repositoryitemSOLBENOProductSizeUnit,
            this.repositoryitemSOLBENOProductWeight,
            this.repositoryitemSOLBENOProductWeightUnit,
            this.repositoryitemSOLBENOProductFinished,
            this.repositoryitemSOLBENOProductCostPrice,
            this.repositoryitemSOLBENOProductStandardList,
            this.repositoryitemSOLBENOProductStandardRetail,
            this.repositoryitemSOLBENOProductSafetyStock,
            this.repositoryitemSOLBENOProductSellStartDate,
            this.repositoryitemSOLBENOProductSellEndDate,
            this.repositoryitemSOLBENOProductDiscontinuedDate,
            this.repositoryitemSOLBENOProductRemark,
            this.repositoryitemSOLBENOProductCreateUser,
            this.repositoryitemSOLBENOProductCreateDatetime,
            this.repositoryitemSOLBENOProductLastUpdateDatetime,
            this.repositoryitemSOLBENOProductLastUpdateUser});
            this.gridControl.Size = new System.Drawing.Size(1051, 328);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.ShowDetailTabs = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowDetailButtons = false;
            // 
            // repositoryitemSOLBENOProductProductId
            // 
            this.repositoryitemSOLBENOProductProductId.AutoHeight = false;
            this.repositoryitemSOLBENOProductProductId.Name = "repositoryitemSOLBENOProductProductId";
            // 
            // repositoryitemSOLBENOProductProductName
            // 
            this.repositoryitemSOLBENOProductProductName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductProductName.Name = "repositoryitemSOLBENOProductProductName";
            // 
            // repositoryitemSOLBENOProductCategoryCode
            // 
            this.repositoryitemSOLBENOProductCategoryCode.AutoHeight = false;
            this.repositoryitemSOLBENOProductCategoryCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductCategoryCode.Name = "repositoryitemSOLBENOProductCategoryCode";
            this.repositoryitemSOLBENOProductCategoryCode.NullText = "";
            // 
            // repositoryitemSOLBENOProductModelCode
            // 
            this.repositoryitemSOLBENOProductModelCode.AutoHeight = false;
            this.repositoryitemSOLBENOProductModelCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductModelCode.Name = "repositoryitemSOLBENOProductModelCode";
            this.repositoryitemSOLBENOProductModelCode.NullText = "";
            // 
            // repositoryitemSOLBENOProductVenderCode
            // 
            this.repositoryitemSOLBENOProductVenderCode.AutoHeight = false;
            this.repositoryitemSOLBENOProductVenderCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductVenderCode.Name = "repositoryitemSOLBENOProductVenderCode";
            this.repositoryitemSOLBENOProductVenderCode.NullText = "";
            // 
            // repositoryitemSOLBENOProductColor
            // 
            this.repositoryitemSOLBENOProductColor.AutoHeight = false;
            this.repositoryitemSOLBENOProductColor.Name = "repositoryitemSOLBENOProductColor";
            // 
            // repositoryitemSOLBENOProductClass
            // 
            this.repositoryitemSOLBENOProductClass.AutoHeight = false;
            this.repositoryitemSOLBENOProductClass.Name = "repositoryitemSOLBENOProductClass";
            // 
            // repositoryitemSOLBENOProductStyle
            // 
            this.repositoryitemSOLBENOProductStyle.AutoHeight = false;
            this.repositoryitemSOLBENOProductStyle.Name = "repositoryitemSOLBENOProductStyle";
            // 
            // repositoryitemSOLBENOProductUnit
            // 
            this.repositoryitemSOLBENOProductUnit.AutoHeight = false;
            this.repositoryitemSOLBENOProductUnit.Name = "repositoryitemSOLBENOProductUnit";
            // 
            // repositoryitemSOLBENOProductSize
            // 
            this.repositoryitemSOLBENOProductSize.AutoHeight = false;
            this.repositoryitemSOLBENOProductSize.Name = "repositoryitemSOLBENOProductSize";
            // 
            // repositoryitemSOLBENOProductSizeUnit
            // 
            this.repositoryitemSOLBENOProductSizeUnit.AutoHeight = false;
            this.repositoryitemSOLBENOProductSizeUnit.Name = "repositoryitemSOLBENOProductSizeUnit";
            // 
            // repositoryitemSOLBENOProductWeight
            // 
            this.repositoryitemSOLBENOProductWeight.AutoHeight = false;
            this.repositoryitemSOLBENOProductWeight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSOLBENOProductWeight.Name = "repositoryitemSOLBENOProductWeight";
            // 
            // repositoryitemSOLBENOProductWeightUnit
            // 
            this.repositoryitemSOLBENOProductWeightUnit.AutoHeight = false;
            this.repositoryitemSOLBENOProductWeightUnit.Name = "repositoryitemSOLBENOProductWeightUnit";
            // 
            // repositoryitemSOLBENOProductFinished
            // 
            this.repositoryitemSOLBENOProductFinished.AutoHeight = false;
            this.repositoryitemSOLBENOProductFinished.Name = "repositoryitemSOLBENOProductFinished";
            // 
            // repositoryitemSOLBENOProductCostPrice
            // 
            this.repositoryitemSOLBENOProductCostPrice.AutoHeight = false;
            this.repositoryitemSOLBENOProductCostPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSOLBENOProductCostPrice.Name = "repositoryitemSOLBENOProductCostPrice";
            // 
            // repositoryitemSOLBENOProductStandardList
            // 
            this.repositoryitemSOLBENOProductStandardList.AutoHeight = false;
            this.repositoryitemSOLBENOProductStandardList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSOLBENOProductStandardList.Name = "repositoryitemSOLBENOProductStandardList";
            // 
            // repositoryitemSOLBENOProductStandardRetail
            // 
            this.repositoryitemSOLBENOProductStandardRetail.AutoHeight = false;
            this.repositoryitemSOLBENOProductStandardRetail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSOLBENOProductStandardRetail.Name = "repositoryitemSOLBENOProductStandardRetail";
            // 
            // repositoryitemSOLBENOProductSafetyStock
            // 
            this.repositoryitemSOLBENOProductSafetyStock.AutoHeight = false;
            this.repositoryitemSOLBENOProductSafetyStock.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSOLBENOProductSafetyStock.Name = "repositoryitemSOLBENOProductSafetyStock";
            // 
            // repositoryitemSOLBENOProductSellStartDate
            // 
            this.repositoryitemSOLBENOProductSellStartDate.AutoHeight = false;
            this.repositoryitemSOLBENOProductSellStartDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductSellStartDate.Name = "repositoryitemSOLBENOProductSellStartDate";
            // 
            // repositoryitemSOLBENOProductSellEndDate
            // 
            this.repositoryitemSOLBENOProductSellEndDate.AutoHeight = false;
            this.repositoryitemSOLBENOProductSellEndDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductSellEndDate.Name = "repositoryitemSOLBENOProductSellEndDate";
            // 
            // repositoryitemSOLBENOProductDiscontinuedDate
            // 
            this.repositoryitemSOLBENOProductDiscontinuedDate.AutoHeight = false;
            this.repositoryitemSOLBENOProductDiscontinuedDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductDiscontinuedDate.Name = "repositoryitemSOLBENOProductDiscontinuedDate";
            // 
            // repositoryitemSOLBENOProductRemark
            // 
            this.repositoryitemSOLBENOProductRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductRemark.Name = "repositoryitemSOLBENOProductRemark";
            // 
            // repositoryitemSOLBENOProductCreateUser
            // 
            this.repositoryitemSOLBENOProductCreateUser.AutoHeight = false;
            this.repositoryitemSOLBENOProductCreateUser.Name = "repositoryitemSOLBENOProductCreateUser";
            // 
            // repositoryitemSOLBENOProductCreateDatetime
            // 
            this.repositoryitemSOLBENOProductCreateDatetime.AutoHeight = false;
            this.repositoryitemSOLBENOProductCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductCreateDatetime.Name = "repositoryitemSOLBENOProductCreateDatetime";
            // 
            // repositoryitemSOLBENOProductLastUpdateDatetime
            // 
            this.repositoryitemSOLBENOProductLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemSOLBENOProductLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductLastUpdateDatetime.Name = "repositoryitemSOLBENOProductLastUpdateDatetime";
            // 
            // repositoryitemSOLBENOProductLastUpdateUser
            // 
            this.repositoryitemSOLBENOProductLastUpdateUser.AutoHeight = false;
            this.repositoryitemSOLBENOProductLastUpdateUser.Name = "repositoryitemSOLBENOProductLastUpdateUser";
            // 
            // cboDocumentStatus
            // 
            this.cboDocumentStatus.AllowNullInput = true;
            this.cboDocumentStatus.EnterMoveNextControl = true;
            this.cboDocumentStatus.Location = new System.Drawing.Point(398, 31);
            this.cboDocumentStatus.MaxLength = 0;
            this.cboDocumentStatus.Name = "cboDocumentStatus";
            this.cboDocumentStatus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboDocumentStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDocumentStatus.Properties.Items.AddRange(new object[] {
            "",
            "新增",
            "提交",
            "审批",
            "签发",
            "完成"});
            this.cboDocumentStatus.ReadOnly = false;
            this.cboDocumentStatus.Size = new System.Drawing.Size(103, 21);
            this.cboDocumentStatus.TabIndex = 18;
            this.cboDocumentStatus.ValidateGroup = null;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(351, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 23);
            this.label4.TabIndex = 13;
            this.label4.Text = "状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.AllowNullInput = true;
            this.txtOrderNumber.EditMaskType = ALLATRO.UI.Controls.EditMaskType.UpperCase;
            this.txtOrderNumber.EnterMoveNextControl = true;
            this.txtOrderNumber.Location = new System.Drawing.Point(398, 4);
            this.txtOrderNumber.MaxLength = 0;
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtOrderNumber.ReadOnly = false;
            this.txtOrderNumber.Size = new System.Drawing.Size(246, 21);
            this.txtOrderNumber.TabIndex = 15;
            this.txtOrderNumber.ValidateGroup = null;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(354, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 23);
            this.label2.TabIndex = 9;
            this.label2.Text = "单号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 23);
            this.label3.TabIndex = 10;
            this.label3.Text = "录入日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "订单日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dteToCreateTime
            // 
            this.dteToCreateTime.AllowNullInput = true;
            this.dteToCreateTime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.YearMonthDay;
            this.dteToCreateTime.EditValue = null;
            this.dteToCreateTime.EnableQuickContext = false;
            this.dteToCreateTime.EnterMoveNextControl = true;
            this.dteToCreateTime.FromDateEdit = null;
            this.dteToCreateTime.Location = new System.Drawing.Point(213, 31);
            this.dteToCreateTime.MaxLength = 0;
            this.dteToCreateTime.Name = "dteToCreateTime";
            this.dteToCreateTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteToCreateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteToCreateTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteToCreateTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteToCreateTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteToCreateTime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteToCreateTime.Properties.NullText = "____-__-__";
            this.dteToCreateTime.ReadOnly = false;
            this.dteToCreateTime.Size = new System.Drawing.Size(140, 21);
            this.dteToCreateTime.TabIndex = 6;
            this.dteToCreateTime.ToDateEdit = null;
            this.dteToCreateTime.ValidateGroup = null;
            // 
            // dteFromCreateTime
            // 
            this.dteFromCreateTime.AllowNullInput = true;
            this.dteFromCreateTime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.YearMonthDay;
            this.dteFromCreateTime.EditValue = null;
            this.dteFromCreateTime.EnableQuickContext = false;
            this.dteFromCreateTime.EnterMoveNextControl = true;
            this.dteFromCreateTime.FromDateEdit = null;
            this.dteFromCreateTime.Location = new System.Drawing.Point(84, 31);
            this.dteFromCreateTime.MaxLength = 0;
            this.dteFromCreateTime.Name = "dteFromCreateTime";
            this.dteFromCreateTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteFromCreateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFromCreateTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteFromCreateTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteFromCreateTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteFromCreateTime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteFromCreateTime.Properties.NullText = "____-__-__";
            this.dteFromCreateTime.ReadOnly = false;
            this.dteFromCreateTime.Size = new System.Drawing.Size(120, 21);
            this.dteFromCreateTime.TabIndex = 5;
            this.dteFromCreateTime.ToDateEdit = null;
            this.dteFromCreateTime.ValidateGroup = null;
            // 
            // dteToTime
            // 
            this.dteToTime.AllowNullInput = true;
            this.dteToTime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.YearMonthDay;
            this.dteToTime.EditValue = null;
            this.dteToTime.EnableQuickContext = false;
            this.dteToTime.EnterMoveNextControl = true;
            this.dteToTime.FromDateEdit = null;
            this.dteToTime.Location = new System.Drawing.Point(213, 4);
            this.dteToTime.MaxLength = 0;
            this.dteToTime.Name = "dteToTime";
            this.dteToTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteToTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteToTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteToTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteToTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteToTime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteToTime.Properties.NullText = "____-__-__";
            this.dteToTime.ReadOnly = false;
            this.dteToTime.Size = new System.Drawing.Size(140, 21);
            this.dteToTime.TabIndex = 8;
            this.dteToTime.ToDateEdit = null;
            this.dteToTime.ValidateGroup = null;
            // 
            // dteFromTime
            // 
            this.dteFromTime.AllowNullInput = true;
            this.dteFromTime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.YearMonthDay;
            this.dteFromTime.EditValue = null;
            this.dteFromTime.EnableQuickContext = false;
            this.dteFromTime.EnterMoveNextControl = true;
            this.dteFromTime.FromDateEdit = null;
            this.dteFromTime.Location = new System.Drawing.Point(84, 4);
            this.dteFromTime.MaxLength = 0;
            this.dteFromTime.Name = "dteFromTime";
            this.dteFromTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteFromTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFromTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteFromTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteFromTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteFromTime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteFromTime.Properties.NullText = "____-__-__";
            this.dteFromTime.ReadOnly = false;
            this.dteFromTime.Size = new System.Drawing.Size(120, 21);
            this.dteFromTime.TabIndex = 7;
            this.dteFromTime.ToDateEdit = null;
            this.dteFromTime.ValidateGroup = null;
            // 
            // txtProductName
            // 
            this.txtProductName.AllowNullInput = true;
            this.txtProductName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.UpperCase;
            this.txtProductName.EnterMoveNextControl = true;
            this.txtProductName.Location = new System.Drawing.Point(213, 54);
            this.txtProductName.MaxLength = 0;
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductName.ReadOnly = false;
            this.txtProductName.Size = new System.Drawing.Size(140, 21);
            this.txtProductName.TabIndex = 20;
            this.txtProductName.ValidateGroup = null;
            // 
            // txtProductId
            // 
            this.txtProductId.AllowNullInput = true;
            this.txtProductId.EditMaskType = ALLATRO.UI.Controls.EditMaskType.UpperCase;
            this.txtProductId.EnterMoveNextControl = true;
            this.txtProductId.Location = new System.Drawing.Point(84, 54);
            this.txtProductId.MaxLength = 0;
            this.txtProductId.Name = "txtProductId";
            this.txtProductId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductId.ReadOnly = false;
            this.txtProductId.Size = new System.Drawing.Size(123, 21);
            this.txtProductId.TabIndex = 21;
            this.txtProductId.ValidateGroup = null;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(11, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 23);
            this.label5.TabIndex = 19;
            this.label5.Text = "代码/名称";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkpCategory
            // 
            this.lkpCategory.AllowNullInput = true;
            this.lkpCategory.CodeField = null;
            this.lkpCategory.EnterMoveNextControl = true;
            this.lkpCategory.Location = new System.Drawing.Point(541, 54);
            this.lkpCategory.MaxLength = 0;
            this.lkpCategory.Name = "lkpCategory";
            this.lkpCategory.NameControl = null;
            this.lkpCategory.NameField = null;
            this.lkpCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCategory.Properties.NullText = "";
            this.lkpCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpCategory.ReadOnly = false;
            this.lkpCategory.Size = new System.Drawing.Size(103, 21);
            this.lkpCategory.TabIndex = 27;
            this.lkpCategory.ValidateGroup = null;
            // 
            // txtPartNo
            // 
            this.txtPartNo.AllowNullInput = true;
            this.txtPartNo.EditMaskType = ALLATRO.UI.Controls.EditMaskType.UpperCase;
            this.txtPartNo.EnterMoveNextControl = true;
            this.txtPartNo.Location = new System.Drawing.Point(398, 54);
            this.txtPartNo.MaxLength = 0;
            this.txtPartNo.Name = "txtPartNo";
            this.txtPartNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPartNo.ReadOnly = false;
            this.txtPartNo.Size = new System.Drawing.Size(103, 21);
            this.txtPartNo.TabIndex = 25;
            this.txtPartNo.ValidateGroup = null;
            // 
            // textEdit1
            // 
            this.textEdit1.AllowNullInput = true;
            this.textEdit1.EditMaskType = ALLATRO.UI.Controls.EditMaskType.UpperCase;
            this.textEdit1.EnterMoveNextControl = true;
            this.textEdit1.Location = new System.Drawing.Point(703, 54);
            this.textEdit1.MaxLength = 0;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit1.ReadOnly = false;
            this.textEdit1.Size = new System.Drawing.Size(111, 21);
            this.textEdit1.TabIndex = 26;
            this.textEdit1.ValidateGroup = null;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(354, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 23);
            this.label6.TabIndex = 22;
            this.label6.Text = "商品编码";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(633, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 23);
            this.label7.TabIndex = 23;
            this.label7.Text = "规格/型号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(497, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 23);
            this.label8.TabIndex = 24;
            this.label8.Text = "类别";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkpDeliveryWarehouse
            // 
            this.lkpDeliveryWarehouse.AllowNullInput = true;
            this.lkpDeliveryWarehouse.CodeField = null;
            this.lkpDeliveryWarehouse.EnterMoveNextControl = true;
            this.lkpDeliveryWarehouse.Location = new System.Drawing.Point(832, 32);
            this.lkpDeliveryWarehouse.MaxLength = 0;
            this.lkpDeliveryWarehouse.Name = "lkpDeliveryWarehouse";
            this.lkpDeliveryWarehouse.NameControl = null;
            this.lkpDeliveryWarehouse.NameField = null;
            this.lkpDeliveryWarehouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpDeliveryWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpDeliveryWarehouse.Properties.NullText = "";
            this.lkpDeliveryWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpDeliveryWarehouse.ReadOnly = false;
            this.lkpDeliveryWarehouse.Size = new System.Drawing.Size(119, 21);
            this.lkpDeliveryWarehouse.TabIndex = 30;
            this.lkpDeliveryWarehouse.ValidateGroup = null;
            // 
            // lkpCustomer
            // 
            this.lkpCustomer.AllowNullInput = true;
            this.lkpCustomer.CodeField = null;
            this.lkpCustomer.EnterMoveNextControl = true;
            this.lkpCustomer.Location = new System.Drawing.Point(703, 32);
            this.lkpCustomer.MaxLength = 0;
            this.lkpCustomer.Name = "lkpCustomer";
            this.lkpCustomer.NameControl = null;
            this.lkpCustomer.NameField = null;
            this.lkpCustomer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCustomer.Properties.NullText = "销售订单必须输入提货仓库";
            this.lkpCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpCustomer.ReadOnly = false;
            this.lkpCustomer.Size = new System.Drawing.Size(123, 21);
            this.lkpCustomer.TabIndex = 32;
            this.lkpCustomer.ValidateGroup = null;
            // 
            // lkpPickupWarehouse
            // 
            this.lkpPickupWarehouse.AllowNullInput = true;
            this.lkpPickupWarehouse.CodeField = null;
            this.lkpPickupWarehouse.EnterMoveNextControl = true;
            this.lkpPickupWarehouse.Location = new System.Drawing.Point(832, 3);
            this.lkpPickupWarehouse.MaxLength = 0;
            this.lkpPickupWarehouse.Name = "lkpPickupWarehouse";
            this.lkpPickupWarehouse.NameControl = null;
            this.lkpPickupWarehouse.NameField = null;
            this.lkpPickupWarehouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpPickupWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPickupWarehouse.Properties.NullText = "销售订单必须输入提货仓库";
            this.lkpPickupWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpPickupWarehouse.ReadOnly = false;
            this.lkpPickupWarehouse.Size = new System.Drawing.Size(119, 21);
            this.lkpPickupWarehouse.TabIndex = 33;
            this.lkpPickupWarehouse.ValidateGroup = null;
            // 
            // lkpVender
            // 
            this.lkpVender.AllowNullInput = true;
            this.lkpVender.CodeField = null;
            this.lkpVender.EnterMoveNextControl = true;
            this.lkpVender.Location = new System.Drawing.Point(703, 4);
            this.lkpVender.MaxLength = 0;
            this.lkpVender.Name = "lkpVender";
            this.lkpVender.NameControl = null;
            this.lkpVender.NameField = null;
            this.lkpVender.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpVender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpVender.Properties.NullText = "";
            this.lkpVender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpVender.ReadOnly = false;
            this.lkpVender.Size = new System.Drawing.Size(123, 21);
            this.lkpVender.TabIndex = 31;
            this.lkpVender.ValidateGroup = null;
            // 
            // labelCustomer
            // 
            this.labelCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustomer.ForeColor = System.Drawing.Color.Red;
            this.labelCustomer.Location = new System.Drawing.Point(646, 31);
            this.labelCustomer.Name = "labelCustomer";
            this.labelCustomer.Size = new System.Drawing.Size(54, 23);
            this.labelCustomer.TabIndex = 28;
            this.labelCustomer.Text = "客户";
            this.labelCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelVender
            // 
            this.labelVender.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVender.ForeColor = System.Drawing.Color.Red;
            this.labelVender.Location = new System.Drawing.Point(640, 5);
            this.labelVender.Name = "labelVender";
            this.labelVender.Size = new System.Drawing.Size(63, 23);
            this.labelVender.TabIndex = 29;
            this.labelVender.Text = "供应商";
            this.labelVender.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmDetails
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 488);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.gridControl;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.gridView;
            this.Name = "frmDetails";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "明细查询";
            ((System.ComponentModel.ISupportInitialize)(this.stcList)).EndInit();
            this.stcList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCategoryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductModelCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductVenderCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSizeUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductWeightUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductFinished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCostPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSafetyStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSellStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductSellEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductDiscontinuedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductLastUpdateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocumentStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToCreateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromCreateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDeliveryWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPickupWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVender.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
