using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Grid
{
	partial class frmOGCompanyAccountInfoGrid
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOGCompanyAccountInfoGrid));
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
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
			// gridControl
			// 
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
			this.gridControl.Location = new System.Drawing.Point(0, 22);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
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
			this.gridControl.Size = new System.Drawing.Size(895, 322);
			this.gridControl.TabIndex = 1;
			this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsCustomization.AllowGroup = true;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsDetail.AllowZoomDetail = false;
			this.gridView.OptionsDetail.EnableMasterViewMode = false;
			this.gridView.OptionsDetail.ShowDetailTabs = false;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowDetailButtons = false;
			this.gridView.OptionsView.ShowGroupPanel = false;
			// 
			// gcolOGCompanyAccountInfoCompanyCode
			// 
			this.gcolOGCompanyAccountInfoCompanyCode.Caption = "客户代码";
			this.gcolOGCompanyAccountInfoCompanyCode.Name = "gcolOGCompanyAccountInfoCompanyCode";
			this.gcolOGCompanyAccountInfoCompanyCode.ColumnEdit = this.repositoryitemOGCompanyAccountInfoCompanyCode;
			this.gcolOGCompanyAccountInfoCompanyCode.Visible = true;
			this.gcolOGCompanyAccountInfoCompanyCode.FieldName = "CompanyCode";
			this.gcolOGCompanyAccountInfoCompanyCode.VisibleIndex = 1;
			// 
			// gcolOGCompanyAccountInfoDepositaryBank
			// 
			this.gcolOGCompanyAccountInfoDepositaryBank.Caption = "开户银行";
			this.gcolOGCompanyAccountInfoDepositaryBank.Name = "gcolOGCompanyAccountInfoDepositaryBank";
			this.gcolOGCompanyAccountInfoDepositaryBank.ColumnEdit = this.repositoryitemOGCompanyAccountInfoDepositaryBank;
			this.gcolOGCompanyAccountInfoDepositaryBank.Visible = true;
			this.gcolOGCompanyAccountInfoDepositaryBank.FieldName = "DepositaryBank";
			this.gcolOGCompanyAccountInfoDepositaryBank.VisibleIndex = 2;
			// 
			// gcolOGCompanyAccountInfoBankAccount
			// 
			this.gcolOGCompanyAccountInfoBankAccount.Caption = "银行帐号";
			this.gcolOGCompanyAccountInfoBankAccount.Name = "gcolOGCompanyAccountInfoBankAccount";
			this.gcolOGCompanyAccountInfoBankAccount.ColumnEdit = this.repositoryitemOGCompanyAccountInfoBankAccount;
			this.gcolOGCompanyAccountInfoBankAccount.Visible = true;
			this.gcolOGCompanyAccountInfoBankAccount.FieldName = "BankAccount";
			this.gcolOGCompanyAccountInfoBankAccount.VisibleIndex = 3;
			// 
			// gcolOGCompanyAccountInfoTaxRegistration
			// 
			this.gcolOGCompanyAccountInfoTaxRegistration.Caption = "税务登记号";
			this.gcolOGCompanyAccountInfoTaxRegistration.Name = "gcolOGCompanyAccountInfoTaxRegistration";
			this.gcolOGCompanyAccountInfoTaxRegistration.ColumnEdit = this.repositoryitemOGCompanyAccountInfoTaxRegistration;
			this.gcolOGCompanyAccountInfoTaxRegistration.Visible = true;
			this.gcolOGCompanyAccountInfoTaxRegistration.FieldName = "TaxRegistration";
			this.gcolOGCompanyAccountInfoTaxRegistration.VisibleIndex = 4;
			// 
			// gcolOGCompanyAccountInfoTaxableNature
			// 
			this.gcolOGCompanyAccountInfoTaxableNature.Caption = "纳税性质";
			this.gcolOGCompanyAccountInfoTaxableNature.Name = "gcolOGCompanyAccountInfoTaxableNature";
			this.gcolOGCompanyAccountInfoTaxableNature.ColumnEdit = this.repositoryitemOGCompanyAccountInfoTaxableNature;
			this.gcolOGCompanyAccountInfoTaxableNature.Visible = true;
			this.gcolOGCompanyAccountInfoTaxableNature.FieldName = "TaxableNature";
			this.gcolOGCompanyAccountInfoTaxableNature.VisibleIndex = 5;
			// 
			// gcolOGCompanyAccountInfoServiceTerms
			// 
			this.gcolOGCompanyAccountInfoServiceTerms.Caption = "发货方式";
			this.gcolOGCompanyAccountInfoServiceTerms.Name = "gcolOGCompanyAccountInfoServiceTerms";
			this.gcolOGCompanyAccountInfoServiceTerms.ColumnEdit = this.repositoryitemOGCompanyAccountInfoServiceTerms;
			this.gcolOGCompanyAccountInfoServiceTerms.Visible = true;
			this.gcolOGCompanyAccountInfoServiceTerms.FieldName = "ServiceTerms";
			this.gcolOGCompanyAccountInfoServiceTerms.VisibleIndex = 6;
			// 
			// gcolOGCompanyAccountInfoPaymentTerms
			// 
			this.gcolOGCompanyAccountInfoPaymentTerms.Caption = "付款条件";
			this.gcolOGCompanyAccountInfoPaymentTerms.Name = "gcolOGCompanyAccountInfoPaymentTerms";
			this.gcolOGCompanyAccountInfoPaymentTerms.ColumnEdit = this.repositoryitemOGCompanyAccountInfoPaymentTerms;
			this.gcolOGCompanyAccountInfoPaymentTerms.Visible = true;
			this.gcolOGCompanyAccountInfoPaymentTerms.FieldName = "PaymentTerms";
			this.gcolOGCompanyAccountInfoPaymentTerms.VisibleIndex = 7;
			// 
			// gcolOGCompanyAccountInfoCreditRank
			// 
			this.gcolOGCompanyAccountInfoCreditRank.Caption = "信用等级";
			this.gcolOGCompanyAccountInfoCreditRank.Name = "gcolOGCompanyAccountInfoCreditRank";
			this.gcolOGCompanyAccountInfoCreditRank.ColumnEdit = this.repositoryitemOGCompanyAccountInfoCreditRank;
			this.gcolOGCompanyAccountInfoCreditRank.Visible = true;
			this.gcolOGCompanyAccountInfoCreditRank.FieldName = "CreditRank";
			this.gcolOGCompanyAccountInfoCreditRank.VisibleIndex = 8;
			// 
			// gcolOGCompanyAccountInfoLineOfCredit
			// 
			this.gcolOGCompanyAccountInfoLineOfCredit.Caption = "信用额度";
			this.gcolOGCompanyAccountInfoLineOfCredit.Name = "gcolOGCompanyAccountInfoLineOfCredit";
			this.gcolOGCompanyAccountInfoLineOfCredit.ColumnEdit = this.repositoryitemOGCompanyAccountInfoLineOfCredit;
			this.gcolOGCompanyAccountInfoLineOfCredit.Visible = true;
			this.gcolOGCompanyAccountInfoLineOfCredit.FieldName = "LineOfCredit";
			this.gcolOGCompanyAccountInfoLineOfCredit.VisibleIndex = 9;
			// 
			// gcolOGCompanyAccountInfoLastTradeDate
			// 
			this.gcolOGCompanyAccountInfoLastTradeDate.Caption = "最近交易日期";
			this.gcolOGCompanyAccountInfoLastTradeDate.Name = "gcolOGCompanyAccountInfoLastTradeDate";
			this.gcolOGCompanyAccountInfoLastTradeDate.ColumnEdit = this.repositoryitemOGCompanyAccountInfoLastTradeDate;
			this.gcolOGCompanyAccountInfoLastTradeDate.Visible = true;
			this.gcolOGCompanyAccountInfoLastTradeDate.FieldName = "LastTradeDate";
			this.gcolOGCompanyAccountInfoLastTradeDate.VisibleIndex = 10;
			// 
			// gcolOGCompanyAccountInfoLastPaymentDate
			// 
			this.gcolOGCompanyAccountInfoLastPaymentDate.Caption = "最近付款日期";
			this.gcolOGCompanyAccountInfoLastPaymentDate.Name = "gcolOGCompanyAccountInfoLastPaymentDate";
			this.gcolOGCompanyAccountInfoLastPaymentDate.ColumnEdit = this.repositoryitemOGCompanyAccountInfoLastPaymentDate;
			this.gcolOGCompanyAccountInfoLastPaymentDate.Visible = true;
			this.gcolOGCompanyAccountInfoLastPaymentDate.FieldName = "LastPaymentDate";
			this.gcolOGCompanyAccountInfoLastPaymentDate.VisibleIndex = 11;
			// 
			// gcolOGCompanyAccountInfoTradeStatus
			// 
			this.gcolOGCompanyAccountInfoTradeStatus.Caption = "客户交易状态";
			this.gcolOGCompanyAccountInfoTradeStatus.Name = "gcolOGCompanyAccountInfoTradeStatus";
			this.gcolOGCompanyAccountInfoTradeStatus.ColumnEdit = this.repositoryitemOGCompanyAccountInfoTradeStatus;
			this.gcolOGCompanyAccountInfoTradeStatus.Visible = true;
			this.gcolOGCompanyAccountInfoTradeStatus.FieldName = "TradeStatus";
			this.gcolOGCompanyAccountInfoTradeStatus.VisibleIndex = 12;
			// 
			// gcolOGCompanyAccountInfoNeedCheck4Credit
			// 
			this.gcolOGCompanyAccountInfoNeedCheck4Credit.Caption = "是否检查信用额度";
			this.gcolOGCompanyAccountInfoNeedCheck4Credit.Name = "gcolOGCompanyAccountInfoNeedCheck4Credit";
			this.gcolOGCompanyAccountInfoNeedCheck4Credit.ColumnEdit = this.repositoryitemOGCompanyAccountInfoNeedCheck4Credit;
			this.gcolOGCompanyAccountInfoNeedCheck4Credit.Visible = true;
			this.gcolOGCompanyAccountInfoNeedCheck4Credit.FieldName = "NeedCheck4Credit";
			this.gcolOGCompanyAccountInfoNeedCheck4Credit.VisibleIndex = 13;
			// 
			// gcolOGCompanyAccountInfoSalesOffice
			// 
			this.gcolOGCompanyAccountInfoSalesOffice.Caption = "销售额所属机构";
			this.gcolOGCompanyAccountInfoSalesOffice.Name = "gcolOGCompanyAccountInfoSalesOffice";
			this.gcolOGCompanyAccountInfoSalesOffice.ColumnEdit = this.repositoryitemOGCompanyAccountInfoSalesOffice;
			this.gcolOGCompanyAccountInfoSalesOffice.Visible = true;
			this.gcolOGCompanyAccountInfoSalesOffice.FieldName = "SalesOffice";
			this.gcolOGCompanyAccountInfoSalesOffice.VisibleIndex = 14;
			// 
			// gcolOGCompanyAccountInfoRebatePoint
			// 
			this.gcolOGCompanyAccountInfoRebatePoint.Caption = "返利单位";
			this.gcolOGCompanyAccountInfoRebatePoint.Name = "gcolOGCompanyAccountInfoRebatePoint";
			this.gcolOGCompanyAccountInfoRebatePoint.ColumnEdit = this.repositoryitemOGCompanyAccountInfoRebatePoint;
			this.gcolOGCompanyAccountInfoRebatePoint.Visible = true;
			this.gcolOGCompanyAccountInfoRebatePoint.FieldName = "RebatePoint";
			this.gcolOGCompanyAccountInfoRebatePoint.VisibleIndex = 15;
			// 
			// gcolOGCompanyAccountInfoServiceChargeBalance
			// 
			this.gcolOGCompanyAccountInfoServiceChargeBalance.Caption = "服务费用余额";
			this.gcolOGCompanyAccountInfoServiceChargeBalance.Name = "gcolOGCompanyAccountInfoServiceChargeBalance";
			this.gcolOGCompanyAccountInfoServiceChargeBalance.ColumnEdit = this.repositoryitemOGCompanyAccountInfoServiceChargeBalance;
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
			// frmOGCompanyAccountInfoGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.panelControl2.Controls.Add(this.gridControl);
			this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
			this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			this.GridControl = this.gridControl;
			this.MainView = this.gridView;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "frmOGCompanyAccountInfoGrid";
			this.Text = "经销商财务信息列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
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

		#endregion

		private global::DevExpress.XtraGrid.GridControl gridControl;
		private global::DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoCompanyCode;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoDepositaryBank;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoBankAccount;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoTaxRegistration;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoTaxableNature;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoServiceTerms;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoPaymentTerms;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoCreditRank;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoLineOfCredit;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoLastTradeDate;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoLastPaymentDate;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoTradeStatus;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoNeedCheck4Credit;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoSalesOffice;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoRebatePoint;
		private global::DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAccountInfoServiceChargeBalance;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGCompanyAccountInfoCompanyCode;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGCompanyAccountInfoDepositaryBank;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoBankAccount;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoTaxRegistration;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoTaxableNature;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoServiceTerms;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoPaymentTerms;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemOGCompanyAccountInfoCreditRank;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoLineOfCredit;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemOGCompanyAccountInfoLastTradeDate;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemOGCompanyAccountInfoLastPaymentDate;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoTradeStatus;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemOGCompanyAccountInfoNeedCheck4Credit;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyAccountInfoSalesOffice;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemOGCompanyAccountInfoRebatePoint;
		private global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemOGCompanyAccountInfoServiceChargeBalance;

	}
}
