/*
 * Builds a DevExpress grid that lists OGCompanyAccountInfo records in sixteen bound columns and
 * opens a detail dialog when the grid is double-clicked. InitializeComponent, run from the
 * constructor, creates the columns and their in-cell editors, binds each column to an entity
 * property through FieldName, and registers every editor with the grid. OnLoadEx then hooks up the
 * double-click handler and asks BasicProvide to fill the company-code lookup from Dealer1Provider.
 * The grid's DataSource is assigned from outside this control, and a new record is added to it
 * only when that source is a PersistenceCollection of the entity type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using G2;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using G2.Session;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using SYSATIX.Client;
using SYSATIX.Client.GridControl;

namespace SYSATIX.Client.GridControl {
	/// <summary>
	/// OGCompanyAccountInfoGridControl类是经销商财务信息列表。
	/// </summary>
	public class ctlOGCompanyAccountInfoGridControl:ALLATRO.UI.Controls.UserControl {
		/// <summary>
		/// GridView is the grid's main and only view. Both fields are public, so code outside the
		/// control can assign DataSource and reach rows through GridView.
		/// </summary>
		public DevExpress.XtraGrid.GridControl GridControl;
		public DevExpress.XtraGrid.Views.Grid.GridView GridView;
		/// <summary>
		/// Each column shows the entity property named by its FieldName. VisibleIndex runs from 1
		/// to 16 in the same order as these declarations.
		/// </summary>
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoCompanyCode;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoDepositaryBank;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoBankAccount;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoTaxRegistration;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoTaxableNature;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoServiceTerms;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoPaymentTerms;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoCreditRank;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoLineOfCredit;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoLastTradeDate;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoLastPaymentDate;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoTradeStatus;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoNeedCheck4Credit;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoSalesOffice;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoRebatePoint;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoServiceChargeBalance;

		/// <summary>
		/// These are the in-cell editors, one per column, and all are added to
		/// GridControl.RepositoryItems. The company-code lookup is created without items and gets
		/// its data source in OnLoadEx.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGCompanyAccountInfoCompanyCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGCompanyAccountInfoDepositaryBank;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoBankAccount;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoTaxRegistration;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoTaxableNature;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoServiceTerms;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoPaymentTerms;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemOGCompanyAccountInfoCreditRank;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoLineOfCredit;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemOGCompanyAccountInfoLastTradeDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemOGCompanyAccountInfoLastPaymentDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoTradeStatus;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemOGCompanyAccountInfoNeedCheck4Credit;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoSalesOffice;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemOGCompanyAccountInfoRebatePoint;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemOGCompanyAccountInfoServiceChargeBalance;
		/// <summary>
		/// Backing value for EnableEdit; it is false until a caller sets it.
		/// </summary>
		private bool enableEdit;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 缺省构造器。
		/// </summary>
		public ctlOGCompanyAccountInfoGridControl()
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
		}

		/// <summary>
		/// 设计器支持所需的方法。
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOGCompanyAccountInfoGridControl));
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolOGCompanyAccountInfoCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAccountInfoDepositaryBank = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAccountInfoBankAccount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAccountInfoTaxRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAccountInfoTaxableNature = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAccountInfoServiceTerms = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAccountInfoPaymentTerms = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAccountInfoCreditRank = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAccountInfoLineOfCredit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAccountInfoLastTradeDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAccountInfoLastPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAccountInfoTradeStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAccountInfoNeedCheck4Credit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAccountInfoSalesOffice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAccountInfoRebatePoint = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAccountInfoServiceChargeBalance = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemOGCompanyAccountInfoCompanyCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemOGCompanyAccountInfoDepositaryBank = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemOGCompanyAccountInfoBankAccount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyAccountInfoTaxRegistration = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyAccountInfoTaxableNature = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyAccountInfoServiceTerms = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyAccountInfoPaymentTerms = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyAccountInfoCreditRank = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.repositoryitemOGCompanyAccountInfoLineOfCredit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyAccountInfoLastTradeDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemOGCompanyAccountInfoLastPaymentDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemOGCompanyAccountInfoTradeStatus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyAccountInfoNeedCheck4Credit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryitemOGCompanyAccountInfoSalesOffice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyAccountInfoRebatePoint = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.repositoryitemOGCompanyAccountInfoServiceChargeBalance = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoCompanyCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoDepositaryBank)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoBankAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoTaxRegistration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoTaxableNature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoServiceTerms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoPaymentTerms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoCreditRank)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoLineOfCredit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoLastTradeDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoLastPaymentDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoTradeStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoNeedCheck4Credit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoSalesOffice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoRebatePoint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoServiceChargeBalance)).BeginInit();
			this.SuspendLayout();
			// 
			// GridControl
			// 
			this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.GridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.GridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.GridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.GridControl.EmbeddedNavigator.Buttons.First.Visible = false;
			this.GridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
			this.GridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
			this.GridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			this.GridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
			this.GridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			this.GridControl.EmbeddedNavigator.Name = "";
			this.GridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
			this.GridControl.Location = new System.Drawing.Point(0, 22);
			this.GridControl.MainView = this.GridView;
			this.GridControl.Name = "GridControl";
			this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemOGCompanyAccountInfoCompanyCode,
            this.repositoryitemOGCompanyAccountInfoDepositaryBank,
            this.repositoryitemOGCompanyAccountInfoBankAccount,
            this.repositoryitemOGCompanyAccountInfoTaxRegistration,
            this.repositoryitemOGCompanyAccountInfoTaxableNature,
            this.repositoryitemOGCompanyAccountInfoServiceTerms,
            this.repositoryitemOGCompanyAccountInfoPaymentTerms,
            this.repositoryitemOGCompanyAccountInfoCreditRank,
            this.repositoryitemOGCompanyAccountInfoLineOfCredit,
            this.repositoryitemOGCompanyAccountInfoLastTradeDate,
            this.repositoryitemOGCompanyAccountInfoLastPaymentDate,
            this.repositoryitemOGCompanyAccountInfoTradeStatus,
            this.repositoryitemOGCompanyAccountInfoNeedCheck4Credit,
            this.repositoryitemOGCompanyAccountInfoSalesOffice,
            this.repositoryitemOGCompanyAccountInfoRebatePoint,
            this.repositoryitemOGCompanyAccountInfoServiceChargeBalance});
			this.GridControl.Size = new System.Drawing.Size(895, 322);
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolOGCompanyAccountInfoCompanyCode,
            this.gcolOGCompanyAccountInfoDepositaryBank,
            this.gcolOGCompanyAccountInfoBankAccount,
            this.gcolOGCompanyAccountInfoTaxRegistration,
            this.gcolOGCompanyAccountInfoTaxableNature,
            this.gcolOGCompanyAccountInfoServiceTerms,
            this.gcolOGCompanyAccountInfoPaymentTerms,
            this.gcolOGCompanyAccountInfoCreditRank,
            this.gcolOGCompanyAccountInfoLineOfCredit,
            this.gcolOGCompanyAccountInfoLastTradeDate,
            this.gcolOGCompanyAccountInfoLastPaymentDate,
            this.gcolOGCompanyAccountInfoTradeStatus,
            this.gcolOGCompanyAccountInfoNeedCheck4Credit,
            this.gcolOGCompanyAccountInfoSalesOffice,
            this.gcolOGCompanyAccountInfoRebatePoint,
            this.gcolOGCompanyAccountInfoServiceChargeBalance});
			this.GridView.GridControl = this.GridControl;
			this.GridView.Name = "GridView";
			this.GridView.OptionsCustomization.AllowGroup = true;
			this.GridView.OptionsView.ShowAutoFilterRow = true;
			this.GridView.OptionsDetail.AllowZoomDetail = false;
			this.GridView.OptionsDetail.EnableMasterViewMode = false;
			this.GridView.OptionsDetail.ShowDetailTabs = false;
			this.GridView.OptionsView.ColumnAutoWidth = false;
			this.GridView.OptionsView.ShowDetailButtons = false;
			this.GridView.OptionsView.ShowGroupPanel = false;
			// 
			// gcolOGCompanyAccountInfoCompanyCode
			// 
			this.gcolOGCompanyAccountInfoCompanyCode.Caption = "客户代码";
			this.gcolOGCompanyAccountInfoCompanyCode.Name = "gcolOGCompanyAccountInfoCompanyCode";
			this.gcolOGCompanyAccountInfoCompanyCode.ColumnEdit = repositoryitemOGCompanyAccountInfoCompanyCode;
			this.gcolOGCompanyAccountInfoCompanyCode.Visible = true;
			this.gcolOGCompanyAccountInfoCompanyCode.FieldName = "CompanyCode";
			this.gcolOGCompanyAccountInfoCompanyCode.VisibleIndex = 1;
			// 
			// gcolOGCompanyAccountInfoDepositaryBank
			// 
			this.gcolOGCompanyAccountInfoDepositaryBank.Caption = "开户银行";
			this.gcolOGCompanyAccountInfoDepositaryBank.Name = "gcolOGCompanyAccountInfoDepositaryBank";
			this.gcolOGCompanyAccountInfoDepositaryBank.ColumnEdit = repositoryitemOGCompanyAccountInfoDepositaryBank;
			this.gcolOGCompanyAccountInfoDepositaryBank.Visible = true;
			this.gcolOGCompanyAccountInfoDepositaryBank.FieldName = "DepositaryBank";
			this.gcolOGCompanyAccountInfoDepositaryBank.VisibleIndex = 2;
			// 
			// gcolOGCompanyAccountInfoBankAccount
			// 
			this.gcolOGCompanyAccountInfoBankAccount.Caption = "银行帐号";
			this.gcolOGCompanyAccountInfoBankAccount.Name = "gcolOGCompanyAccountInfoBankAccount";
			this.gcolOGCompanyAccountInfoBankAccount.ColumnEdit = repositoryitemOGCompanyAccountInfoBankAccount;
			this.gcolOGCompanyAccountInfoBankAccount.Visible = true;
			this.gcolOGCompanyAccountInfoBankAccount.FieldName = "BankAccount";
			this.gcolOGCompanyAccountInfoBankAccount.VisibleIndex = 3;
			// 
			// gcolOGCompanyAccountInfoTaxRegistration
			// 
			this.gcolOGCompanyAccountInfoTaxRegistration.Caption = "税务登记号";
			this.gcolOGCompanyAccountInfoTaxRegistration.Name = "gcolOGCompanyAccountInfoTaxRegistration";
			this.gcolOGCompanyAccountInfoTaxRegistration.ColumnEdit = repositoryitemOGCompanyAccountInfoTaxRegistration;
			this.gcolOGCompanyAccountInfoTaxRegistration.Visible = true;
			this.gcolOGCompanyAccountInfoTaxRegistration.FieldName = "TaxRegistration";
			this.gcolOGCompanyAccountInfoTaxRegistration.VisibleIndex = 4;
			// 
			// gcolOGCompanyAccountInfoTaxableNature
			// 
			this.gcolOGCompanyAccountInfoTaxableNature.Caption = "纳税性质";
			this.gcolOGCompanyAccountInfoTaxableNature.Name = "gcolOGCompanyAccountInfoTaxableNature";
			this.gcolOGCompanyAccountInfoTaxableNature.ColumnEdit = repositoryitemOGCompanyAccountInfoTaxableNature;
			this.gcolOGCompanyAccountInfoTaxableNature.Visible = true;
			this.gcolOGCompanyAccountInfoTaxableNature.FieldName = "TaxableNature";
			this.gcolOGCompanyAccountInfoTaxableNature.VisibleIndex = 5;
			// 
			// gcolOGCompanyAccountInfoServiceTerms
			// 
			this.gcolOGCompanyAccountInfoServiceTerms.Caption = "发货方式";
			this.gcolOGCompanyAccountInfoServiceTerms.Name = "gcolOGCompanyAccountInfoServiceTerms";
			this.gcolOGCompanyAccountInfoServiceTerms.ColumnEdit = repositoryitemOGCompanyAccountInfoServiceTerms;
			this.gcolOGCompanyAccountInfoServiceTerms.Visible = true;
			this.gcolOGCompanyAccountInfoServiceTerms.FieldName = "ServiceTerms";
			this.gcolOGCompanyAccountInfoServiceTerms.VisibleIndex = 6;
			// 
			// gcolOGCompanyAccountInfoPaymentTerms
			// 
			this.gcolOGCompanyAccountInfoPaymentTerms.Caption = "付款条件";
			this.gcolOGCompanyAccountInfoPaymentTerms.Name = "gcolOGCompanyAccountInfoPaymentTerms";
			this.gcolOGCompanyAccountInfoPaymentTerms.ColumnEdit = repositoryitemOGCompanyAccountInfoPaymentTerms;
			this.gcolOGCompanyAccountInfoPaymentTerms.Visible = true;
			this.gcolOGCompanyAccountInfoPaymentTerms.FieldName = "PaymentTerms";
			this.gcolOGCompanyAccountInfoPaymentTerms.VisibleIndex = 7;
			// 
			// gcolOGCompanyAccountInfoCreditRank
			// 
			this.gcolOGCompanyAccountInfoCreditRank.Caption = "信用等级";
			this.gcolOGCompanyAccountInfoCreditRank.Name = "gcolOGCompanyAccountInfoCreditRank";
			this.gcolOGCompanyAccountInfoCreditRank.ColumnEdit = repositoryitemOGCompanyAccountInfoCreditRank;
			this.gcolOGCompanyAccountInfoCreditRank.Visible = true;
			this.gcolOGCompanyAccountInfoCreditRank.FieldName = "CreditRank";
			this.gcolOGCompanyAccountInfoCreditRank.VisibleIndex = 8;
			// 
			// gcolOGCompanyAccountInfoLineOfCredit
			// 
			this.gcolOGCompanyAccountInfoLineOfCredit.Caption = "信用额度";
			this.gcolOGCompanyAccountInfoLineOfCredit.Name = "gcolOGCompanyAccountInfoLineOfCredit";
			this.gcolOGCompanyAccountInfoLineOfCredit.ColumnEdit = repositoryitemOGCompanyAccountInfoLineOfCredit;
			this.gcolOGCompanyAccountInfoLineOfCredit.Visible = true;
			this.gcolOGCompanyAccountInfoLineOfCredit.FieldName = "LineOfCredit";
			this.gcolOGCompanyAccountInfoLineOfCredit.VisibleIndex = 9;
			// 
			// gcolOGCompanyAccountInfoLastTradeDate
			// 
			this.gcolOGCompanyAccountInfoLastTradeDate.Caption = "最近交易日期";
			this.gcolOGCompanyAccountInfoLastTradeDate.Name = "gcolOGCompanyAccountInfoLastTradeDate";
			this.gcolOGCompanyAccountInfoLastTradeDate.ColumnEdit = repositoryitemOGCompanyAccountInfoLastTradeDate;
			this.gcolOGCompanyAccountInfoLastTradeDate.Visible = true;
			this.gcolOGCompanyAccountInfoLastTradeDate.FieldName = "LastTradeDate";
			this.gcolOGCompanyAccountInfoLastTradeDate.VisibleIndex = 10;
			// 
			// gcolOGCompanyAccountInfoLastPaymentDate
			// 
			this.gcolOGCompanyAccountInfoLastPaymentDate.Caption = "最近付款日期";
			this.gcolOGCompanyAccountInfoLastPaymentDate.Name = "gcolOGCompanyAccountInfoLastPaymentDate";
			this.gcolOGCompanyAccountInfoLastPaymentDate.ColumnEdit = repositoryitemOGCompanyAccountInfoLastPaymentDate;
			this.gcolOGCompanyAccountInfoLastPaymentDate.Visible = true;
			this.gcolOGCompanyAccountInfoLastPaymentDate.FieldName = "LastPaymentDate";
			this.gcolOGCompanyAccountInfoLastPaymentDate.VisibleIndex = 11;
			// 
			// gcolOGCompanyAccountInfoTradeStatus
			// 
			this.gcolOGCompanyAccountInfoTradeStatus.Caption = "客户交易状态";
			this.gcolOGCompanyAccountInfoTradeStatus.Name = "gcolOGCompanyAccountInfoTradeStatus";
			this.gcolOGCompanyAccountInfoTradeStatus.ColumnEdit = repositoryitemOGCompanyAccountInfoTradeStatus;
			this.gcolOGCompanyAccountInfoTradeStatus.Visible = true;
			this.gcolOGCompanyAccountInfoTradeStatus.FieldName = "TradeStatus";
			this.gcolOGCompanyAccountInfoTradeStatus.VisibleIndex = 12;
			// 
			// gcolOGCompanyAccountInfoNeedCheck4Credit
			// 
			this.gcolOGCompanyAccountInfoNeedCheck4Credit.Caption = "是否检查信用额度";
			this.gcolOGCompanyAccountInfoNeedCheck4Credit.Name = "gcolOGCompanyAccountInfoNeedCheck4Credit";
			this.gcolOGCompanyAccountInfoNeedCheck4Credit.ColumnEdit = repositoryitemOGCompanyAccountInfoNeedCheck4Credit;
			this.gcolOGCompanyAccountInfoNeedCheck4Credit.Visible = true;
			this.gcolOGCompanyAccountInfoNeedCheck4Credit.FieldName = "NeedCheck4Credit";
			this.gcolOGCompanyAccountInfoNeedCheck4Credit.VisibleIndex = 13;
			// 
			// gcolOGCompanyAccountInfoSalesOffice
			// 
			this.gcolOGCompanyAccountInfoSalesOffice.Caption = "销售额所属机构";
			this.gcolOGCompanyAccountInfoSalesOffice.Name = "gcolOGCompanyAccountInfoSalesOffice";
			this.gcolOGCompanyAccountInfoSalesOffice.ColumnEdit = repositoryitemOGCompanyAccountInfoSalesOffice;
			this.gcolOGCompanyAccountInfoSalesOffice.Visible = true;
			this.gcolOGCompanyAccountInfoSalesOffice.FieldName = "SalesOffice";
			this.gcolOGCompanyAccountInfoSalesOffice.VisibleIndex = 14;
			// 
			// gcolOGCompanyAccountInfoRebatePoint
			// 
			this.gcolOGCompanyAccountInfoRebatePoint.Caption = "返利单位";
			this.gcolOGCompanyAccountInfoRebatePoint.Name = "gcolOGCompanyAccountInfoRebatePoint";
			this.gcolOGCompanyAccountInfoRebatePoint.ColumnEdit = repositoryitemOGCompanyAccountInfoRebatePoint;
			this.gcolOGCompanyAccountInfoRebatePoint.Visible = true;
			this.gcolOGCompanyAccountInfoRebatePoint.FieldName = "RebatePoint";
			this.gcolOGCompanyAccountInfoRebatePoint.VisibleIndex = 15;
			// 
			// gcolOGCompanyAccountInfoServiceChargeBalance
			// 
			this.gcolOGCompanyAccountInfoServiceChargeBalance.Caption = "服务费用余额";
			this.gcolOGCompanyAccountInfoServiceChargeBalance.Name = "gcolOGCompanyAccountInfoServiceChargeBalance";
			this.gcolOGCompanyAccountInfoServiceChargeBalance.ColumnEdit = repositoryitemOGCompanyAccountInfoServiceChargeBalance;
			this.gcolOGCompanyAccountInfoServiceChargeBalance.Visible = true;
			this.gcolOGCompanyAccountInfoServiceChargeBalance.FieldName = "ServiceChargeBalance";
			this.gcolOGCompanyAccountInfoServiceChargeBalance.VisibleIndex = 16;
			// 
			// repositoryitemOGCompanyAccountInfoCompanyCode
			// 
			this.repositoryitemOGCompanyAccountInfoCompanyCode.AutoHeight = false;
			this.repositoryitemOGCompanyAccountInfoCompanyCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyAccountInfoCompanyCode.Name = "repositoryitemOGCompanyAccountInfoCompanyCode";
			this.repositoryitemOGCompanyAccountInfoCompanyCode.NullText = "";
			// 
			// repositoryitemOGCompanyAccountInfoDepositaryBank
			// 
			this.repositoryitemOGCompanyAccountInfoDepositaryBank.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyAccountInfoDepositaryBank.Name = "repositoryitemOGCompanyAccountInfoDepositaryBank";
			// 
			// repositoryitemOGCompanyAccountInfoBankAccount
			// 
			this.repositoryitemOGCompanyAccountInfoBankAccount.AutoHeight = false;
			this.repositoryitemOGCompanyAccountInfoBankAccount.Name = "repositoryitemOGCompanyAccountInfoBankAccount";
			// 
			// repositoryitemOGCompanyAccountInfoTaxRegistration
			// 
			this.repositoryitemOGCompanyAccountInfoTaxRegistration.AutoHeight = false;
			this.repositoryitemOGCompanyAccountInfoTaxRegistration.Name = "repositoryitemOGCompanyAccountInfoTaxRegistration";
			// 
			// repositoryitemOGCompanyAccountInfoTaxableNature
			// 
			this.repositoryitemOGCompanyAccountInfoTaxableNature.AutoHeight = false;
			this.repositoryitemOGCompanyAccountInfoTaxableNature.Name = "repositoryitemOGCompanyAccountInfoTaxableNature";
			// 
			// repositoryitemOGCompanyAccountInfoServiceTerms
			// 
			this.repositoryitemOGCompanyAccountInfoServiceTerms.AutoHeight = false;
			this.repositoryitemOGCompanyAccountInfoServiceTerms.Name = "repositoryitemOGCompanyAccountInfoServiceTerms";
			// 
			// repositoryitemOGCompanyAccountInfoPaymentTerms
			// 
			this.repositoryitemOGCompanyAccountInfoPaymentTerms.AutoHeight = false;
			this.repositoryitemOGCompanyAccountInfoPaymentTerms.Name = "repositoryitemOGCompanyAccountInfoPaymentTerms";
			// 
			// repositoryitemOGCompanyAccountInfoCreditRank
			// 
			this.repositoryitemOGCompanyAccountInfoCreditRank.AutoHeight = false;
			this.repositoryitemOGCompanyAccountInfoCreditRank.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemOGCompanyAccountInfoCreditRank.Name = "repositoryitemOGCompanyAccountInfoCreditRank";
			// 
			// repositoryitemOGCompanyAccountInfoLineOfCredit
			// 
			this.repositoryitemOGCompanyAccountInfoLineOfCredit.AutoHeight = false;
			this.repositoryitemOGCompanyAccountInfoLineOfCredit.Name = "repositoryitemOGCompanyAccountInfoLineOfCredit";
			// 
			// repositoryitemOGCompanyAccountInfoLastTradeDate
			// 
			this.repositoryitemOGCompanyAccountInfoLastTradeDate.AutoHeight = false;
			this.repositoryitemOGCompanyAccountInfoLastTradeDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyAccountInfoLastTradeDate.Name = "repositoryitemOGCompanyAccountInfoLastTradeDate";
			// 
			// repositoryitemOGCompanyAccountInfoLastPaymentDate
			// 
			this.repositoryitemOGCompanyAccountInfoLastPaymentDate.AutoHeight = false;
			this.repositoryitemOGCompanyAccountInfoLastPaymentDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyAccountInfoLastPaymentDate.Name = "repositoryitemOGCompanyAccountInfoLastPaymentDate";
			// 
			// repositoryitemOGCompanyAccountInfoTradeStatus
			// 
			this.repositoryitemOGCompanyAccountInfoTradeStatus.AutoHeight = false;
			this.repositoryitemOGCompanyAccountInfoTradeStatus.Name = "repositoryitemOGCompanyAccountInfoTradeStatus";
			// 
			// repositoryitemOGCompanyAccountInfoNeedCheck4Credit
			// 
			this.repositoryitemOGCompanyAccountInfoNeedCheck4Credit.AutoHeight = false;
			this.repositoryitemOGCompanyAccountInfoNeedCheck4Credit.Name = "repositoryitemOGCompanyAccountInfoNeedCheck4Credit";
			// 
			// repositoryitemOGCompanyAccountInfoSalesOffice
			// 
			this.repositoryitemOGCompanyAccountInfoSalesOffice.AutoHeight = false;
			this.repositoryitemOGCompanyAccountInfoSalesOffice.Name = "repositoryitemOGCompanyAccountInfoSalesOffice";
			// 
			// repositoryitemOGCompanyAccountInfoRebatePoint
			// 
			this.repositoryitemOGCompanyAccountInfoRebatePoint.AutoHeight = false;
			this.repositoryitemOGCompanyAccountInfoRebatePoint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemOGCompanyAccountInfoRebatePoint.Name = "repositoryitemOGCompanyAccountInfoRebatePoint";
			// 
			// repositoryitemOGCompanyAccountInfoServiceChargeBalance
			// 
			this.repositoryitemOGCompanyAccountInfoServiceChargeBalance.AutoHeight = false;
			this.repositoryitemOGCompanyAccountInfoServiceChargeBalance.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemOGCompanyAccountInfoServiceChargeBalance.Name = "repositoryitemOGCompanyAccountInfoServiceChargeBalance";
			// 
			// ctlOGCompanyAccountInfoGridControl
			// 
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.GridControl);
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "ctlOGCompanyAccountInfoGridControl";
			this.Text = "经销商财务信息列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoCompanyCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoDepositaryBank)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoBankAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoTaxRegistration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoTaxableNature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoServiceTerms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoPaymentTerms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoCreditRank)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoLineOfCredit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoLastTradeDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoLastPaymentDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoTradeStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoNeedCheck4Credit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoSalesOffice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoRebatePoint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAccountInfoServiceChargeBalance)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// 是否允许编辑数据。
		/// </summary>
		public bool EnableEdit {
			get { return enableEdit; }
			set { enableEdit = value; }
		}

		/// <summary>
		/// 当用户控件加载时触发。
		/// </summary>
		/// <param name="e">事件参数。</param>
		protected override void OnLoadEx(EventArgs e) {
			// The base load logic runs first, before the double-click handler is attached and the
			// company-code lookup is filled.
			base.OnLoadEx (e);

			// The handler is attached at load rather than in InitializeComponent, so a
			// double-click before the control has loaded does nothing.
			GridControl.DoubleClick += new System.EventHandler(GridControl_DoubleClick);

			// 设置“CompanyCode”栏位下拉的数据集合
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.Dealer1Provider), repositoryitemOGCompanyAccountInfoCompanyCode, true, false);
		}

		/// <summary>
		/// 用户双击鼠标时执行的操作
		/// </summary>
		/// <param name="sender">事件源对象</param>
		/// <param name="e">事件参数</param>
		private void GridControl_DoubleClick(object sender, System.EventArgs e) {
			// RowCount counts only rows that pass the auto-filter, so when the filter hides every
			// row, a double-click also creates a new record. In the other branch, negative handles
			// fail the FocusedRowHandle > -1 test and open no dialog, and the edit dialog's result
			// is not checked.
			if(GridView.RowCount == 0) {
				// 无数据记录，新建一个OGCompanyAccountInfo实体对象
				BRAMENEX.Entity.OGCompanyAccountInfo ent = new BRAMENEX.Entity.OGCompanyAccountInfo();

				// 展现“经销商财务信息明细”编辑较验窗口
				if(ShowDialogEx(typeof(SYSATIX.Client.Detail.frmOGCompanyAccountInfo), new object[]{ent}) == DialogResult.OK) {
					// 为控件数据源添加“经销商财务信息”数据
					if(GridControl.DataSource is PersistenceCollection<BRAMENEX.Entity.OGCompanyAccountInfo>) {
						// The new entity is appended only after the dialog returns OK and the
						// DataSource is a PersistenceCollection of this entity. With any other
						// source, the grid is left unchanged and the entity is dropped.
						PersistenceCollection<BRAMENEX.Entity.OGCompanyAccountInfo> ents = (PersistenceCollection<BRAMENEX.Entity.OGCompanyAccountInfo>)GridControl.DataSource;
						if(ents != null)  {
							ents.Add(ent);
						}
					}
				}

			} else if(GridView.FocusedRowHandle > -1) {
				// 获取当前鼠标所在“经销商财务信息”明细实体对象
				BRAMENEX.Entity.OGCompanyAccountInfo ent = GridView.GetRow(GridView.FocusedRowHandle) as BRAMENEX.Entity.OGCompanyAccountInfo;

				// 展现“经销商财务信息明细”编辑较验窗口
				ShowDialogEx(typeof(SYSATIX.Client.Detail.frmOGCompanyAccountInfo), new object[]{ent});
			}			
		}

	}
}
