namespace SYSATIX.Client.Dialog
{
    public class frmMTPartPriceDialog : ALLATRO.UI.SearchDialog3
    {
        #region Members

        private DevExpress.XtraGrid.GridControl grcMTPartPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMTPartPrice;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPartCode;
        #endregion


        #region Constructors

        public frmMTPartPriceDialog()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        protected virtual void InitializeComponent()
        {
            this.grcMTPartPrice = new DevExpress.XtraGrid.GridControl();
            this.grvMTPartPrice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPartCode = new DevExpress.XtraGrid.Columns.GridColumn();

            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMTPartPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMTPartPrice)).BeginInit();
            this.SuspendLayout();

            this.panel2.Location = new System.Drawing.Point(0, 34);

            this.panel2.Size = new System.Drawing.Size(616, 32);

            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(612, 28);

            this.panelControl2.Controls.Add(this.grcMTPartPrice);

            this.panelControl2.Location = new System.Drawing.Point(0, 66);

            this.panelControl2.Size = new System.Drawing.Size(616, 236);

            this.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            this.AuthorizProvider.SetDescription(this.linkLabel1, "");
            this.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            this.AuthorizProvider.SetParent(this.linkLabel1, "");
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
            this.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
            this.AuthorizProvider.SetParent(this.cmdMoveUp, "");
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
            this.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
            this.AuthorizProvider.SetParent(this.cmdMoveDown, "");
            this.AuthorizProvider.SetAuthorizable(this.grcMTPartPrice, false);
            this.AuthorizProvider.SetDescription(this.grcMTPartPrice, "");
            this.grcMTPartPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcMTPartPrice.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcMTPartPrice, "59934D2B-E8DB-4359-8EF4-DFAACA83AD0D");
            this.grcMTPartPrice.Location = new System.Drawing.Point(2, 2);
            this.grcMTPartPrice.MainView = this.grvMTPartPrice;
            this.grcMTPartPrice.Name = "grcMTPartPrice";
            this.AuthorizProvider.SetParent(this.grcMTPartPrice, "");
            this.grcMTPartPrice.Size = new System.Drawing.Size(612, 232);
            this.grcMTPartPrice.TabIndex = 0;
            this.grcMTPartPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMTPartPrice});

            this.grvMTPartPrice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolPartCode});
            this.grvMTPartPrice.GridControl = this.grcMTPartPrice;
            this.grvMTPartPrice.Name = "grvMTPartPrice";
            this.grvMTPartPrice.OptionsDetail.AllowZoomDetail = false;
            this.grvMTPartPrice.OptionsDetail.EnableMasterViewMode = false;
            this.grvMTPartPrice.OptionsDetail.ShowDetailTabs = false;
            this.grvMTPartPrice.OptionsView.ColumnAutoWidth = false;
            this.grvMTPartPrice.OptionsView.ShowAutoFilterRow = true;
            this.grvMTPartPrice.OptionsView.ShowDetailButtons = false;
            this.grvMTPartPrice.OptionsView.ShowGroupPanel = false;

            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;

            this.gcolPartCode.Caption = "配件编码";
            this.gcolPartCode.FieldName = "PartCode";
            this.gcolPartCode.Name = "gcolPartCode";
            this.gcolPartCode.OptionsColumn.ReadOnly = true;
            this.gcolPartCode.Visible = true;
            this.gcolPartCode.VisibleIndex = 1;

            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcMTPartPrice;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvMTPartPrice;
            this.Name = "frmMTPartPriceDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "配件价格表";

            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMTPartPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMTPartPrice)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Properties

        protected override System.Type CollectionType
        {
            get
            {
                return typeof(ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.MTPartPrice>);
            }
        }


        #endregion


    }
}
