/*
 * Shows a SearchDialog3-based dialog that lists OGCompanyAccountInfo records in a DevExpress grid:
 * a checkbox column bound to IsSelected, then ten read-only columns for company code and the bank,
 * tax, terms, credit, status and office fields. The constructor runs InitializeComponent, which
 * docks the grid in the inherited panelControl2 and hands the grid and its view to the base
 * through GridControl and MainView. CollectionType tells the base which PersistenceCollection type
 * backs the rows.
 */
namespace SYSATIX.Client.Dialog
{
    public class frmOGCompanyAccountInfoDialog : ALLATRO.UI.SearchDialog3
    {
        /// <summary>
        /// Created in InitializeComponent; each column's FieldName must match a property of
        /// OGCompanyAccountInfo, or that column stays blank.
        /// </summary>
        private global::DevExpress.XtraGrid.GridControl grcOGCompanyAccountInfo;
        private global::DevExpress.XtraGrid.Views.Grid.GridView grvOGCompanyAccountInfo;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolCompanyCode;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolDepositaryBank;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolBankAccount;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolTaxRegistration;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolTaxableNature;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolServiceTerms;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolPaymentTerms;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolLineOfCredit;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolTradeStatus;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolSalesOffice;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public frmOGCompanyAccountInfoDialog()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            this.InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The Dispose() path passes true and the finalizer passes false, so the designer
            // container is released only on the first path.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Runs in both cases so the inherited controls are released too.
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcOGCompanyAccountInfo = new DevExpress.XtraGrid.GridControl();
            this.grvOGCompanyAccountInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDepositaryBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolBankAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTaxRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTaxableNature = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolServiceTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPaymentTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolLineOfCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTradeStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSalesOffice = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGCompanyAccountInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGCompanyAccountInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Size = new System.Drawing.Size(616, 32);
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(612, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grcOGCompanyAccountInfo);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(616, 236);
            // 
            // linkLabel1
            // 
            this.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            this.AuthorizProvider.SetDescription(this.linkLabel1, "");
            this.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            this.AuthorizProvider.SetParent(this.linkLabel1, "");
            // 
            // cmdMoveUp
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
            this.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
            this.AuthorizProvider.SetParent(this.cmdMoveUp, "");
            // 
            // cmdMoveDown
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
            this.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
            this.AuthorizProvider.SetParent(this.cmdMoveDown, "");
            // 
            // grcOGCompanyAccountInfo
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcOGCompanyAccountInfo, false);
            this.AuthorizProvider.SetDescription(this.grcOGCompanyAccountInfo, "");
            this.grcOGCompanyAccountInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcOGCompanyAccountInfo.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcOGCompanyAccountInfo, "7F4096FA-3993-4193-838C-FAF64255F25C");
            this.grcOGCompanyAccountInfo.Location = new System.Drawing.Point(2, 2);
            this.grcOGCompanyAccountInfo.MainView = this.grvOGCompanyAccountInfo;
            this.grcOGCompanyAccountInfo.Name = "grcOGCompanyAccountInfo";
            this.AuthorizProvider.SetParent(this.grcOGCompanyAccountInfo, "");
            this.grcOGCompanyAccountInfo.Size = new System.Drawing.Size(612, 232);
            this.grcOGCompanyAccountInfo.TabIndex = 0;
            this.grcOGCompanyAccountInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOGCompanyAccountInfo});
            // 
            // grvOGCompanyAccountInfo
            // 
            this.grvOGCompanyAccountInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gcolSelection,
                this.gcolCompanyCode,
                this.gcolDepositaryBank,
                this.gcolBankAccount,
                this.gcolTaxRegistration,
                this.gcolTaxableNature,
                this.gcolServiceTerms,
                this.gcolPaymentTerms,
                this.gcolLineOfCredit,
                this.gcolTradeStatus,
                this.gcolSalesOffice});
            this.grvOGCompanyAccountInfo.GridControl = this.grcOGCompanyAccountInfo;
            this.grvOGCompanyAccountInfo.Name = "grvOGCompanyAccountInfo";
            this.grvOGCompanyAccountInfo.OptionsDetail.AllowZoomDetail = false;
            this.grvOGCompanyAccountInfo.OptionsDetail.EnableMasterViewMode = false;
            this.grvOGCompanyAccountInfo.OptionsDetail.ShowDetailTabs = false;
            this.grvOGCompanyAccountInfo.OptionsView.ColumnAutoWidth = false;
            this.grvOGCompanyAccountInfo.OptionsView.ShowAutoFilterRow = true;
            this.grvOGCompanyAccountInfo.OptionsView.ShowDetailButtons = false;
            this.grvOGCompanyAccountInfo.OptionsView.ShowGroupPanel = false;
            // 
            // gcolSelection
            // 
            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            // 
            // gcolCompanyCode
            // 
            this.gcolCompanyCode.Caption = "客户代码";
            this.gcolCompanyCode.FieldName = "CompanyCode";
            this.gcolCompanyCode.Name = "gcolCompanyCode";
            this.gcolCompanyCode.OptionsColumn.ReadOnly = true;
            this.gcolCompanyCode.Visible = true;
            this.gcolCompanyCode.VisibleIndex = 1;
            // 
            // gcolDepositaryBank
            // 
            this.gcolDepositaryBank.Caption = "开户银行";
            this.gcolDepositaryBank.FieldName = "DepositaryBank";
            this.gcolDepositaryBank.Name = "gcolDepositaryBank";
            this.gcolDepositaryBank.OptionsColumn.ReadOnly = true;
            this.gcolDepositaryBank.Visible = true;
            this.gcolDepositaryBank.VisibleIndex = 2;
            // 
            // gcolBankAccount
            // 
            this.gcolBankAccount.Caption = "银行帐号";
            this.gcolBankAccount.FieldName = "BankAccount";
            this.gcolBankAccount.Name = "gcolBankAccount";
            this.gcolBankAccount.OptionsColumn.ReadOnly = true;
            this.gcolBankAccount.Visible = true;
            this.gcolBankAccount.VisibleIndex = 3;
            // 
            // gcolTaxRegistration
            // 
            this.gcolTaxRegistration.Caption = "税务登记号";
            this.gcolTaxRegistration.FieldName = "TaxRegistration";
            this.gcolTaxRegistration.Name = "gcolTaxRegistration";
            this.gcolTaxRegistration.OptionsColumn.ReadOnly = true;
            this.gcolTaxRegistration.Visible = true;
            this.gcolTaxRegistration.VisibleIndex = 4;
            // 
            // gcolTaxableNature
            // 
            this.gcolTaxableNature.Caption = "纳税性质";
            this.gcolTaxableNature.FieldName = "TaxableNature";
            this.gcolTaxableNature.Name = "gcolTaxableNature";
            this.gcolTaxableNature.OptionsColumn.ReadOnly = true;
            this.gcolTaxableNature.Visible = true;
            this.gcolTaxableNature.VisibleIndex = 5;
            // 
            // gcolServiceTerms
            // 
            this.gcolServiceTerms.Caption = "发货方式";
            this.gcolServiceTerms.FieldName = "ServiceTerms";
            this.gcolServiceTerms.Name = "gcolServiceTerms";
            this.gcolServiceTerms.OptionsColumn.ReadOnly = true;
            this.gcolServiceTerms.Visible = true;
            this.gcolServiceTerms.VisibleIndex = 6;
            // 
            // gcolPaymentTerms
            // 
            this.gcolPaymentTerms.Caption = "付款条件";
            this.gcolPaymentTerms.FieldName = "PaymentTerms";
            this.gcolPaymentTerms.Name = "gcolPaymentTerms";
            this.gcolPaymentTerms.OptionsColumn.ReadOnly = true;
            this.gcolPaymentTerms.Visible = true;
            this.gcolPaymentTerms.VisibleIndex = 7;
            // 
            // gcolLineOfCredit
            // 
            this.gcolLineOfCredit.Caption = "信用额度";
            this.gcolLineOfCredit.FieldName = "LineOfCredit";
            this.gcolLineOfCredit.Name = "gcolLineOfCredit";
            this.gcolLineOfCredit.OptionsColumn.ReadOnly = true;
            this.gcolLineOfCredit.Visible = true;
            this.gcolLineOfCredit.VisibleIndex = 8;
            // 
            // gcolTradeStatus
            // 
            this.gcolTradeStatus.Caption = "客户交易状态";
            this.gcolTradeStatus.FieldName = "TradeStatus";
            this.gcolTradeStatus.Name = "gcolTradeStatus";
            this.gcolTradeStatus.OptionsColumn.ReadOnly = true;
            this.gcolTradeStatus.Visible = true;
            this.gcolTradeStatus.VisibleIndex = 9;
            // 
            // gcolSalesOffice
            // 
            this.gcolSalesOffice.Caption = "销售额所属机构";
            this.gcolSalesOffice.FieldName = "SalesOffice";
            this.gcolSalesOffice.Name = "gcolSalesOffice";
            this.gcolSalesOffice.OptionsColumn.ReadOnly = true;
            this.gcolSalesOffice.Visible = true;
            this.gcolSalesOffice.VisibleIndex = 10;
            // 
            // frmOGCompanyAccountInfoDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcOGCompanyAccountInfo;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvOGCompanyAccountInfo;
            this.Name = "frmOGCompanyAccountInfoDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "经销商财务信息";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGCompanyAccountInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGCompanyAccountInfo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        protected override System.Type CollectionType
        {
            get { return typeof(ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.OGCompanyAccountInfo>); }
        }
    }    
}
