namespace SYSATIX.Client.Dialog
{
    partial class frmWHSlotsDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected virtual void InitializeComponent()
        {
            this.grcWHSlots = new DevExpress.XtraGrid.GridControl();
            this.grvWHSlots = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWarehouseCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFitter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSlotType = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcWHSlots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWHSlots)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcWHSlots);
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
            // grcWHSlots
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcWHSlots, false);
            this.AuthorizProvider.SetDescription(this.grcWHSlots, "");
            this.grcWHSlots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcWHSlots.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcWHSlots, "0676A216-544B-4C92-BD42-D039B17EBC06");
            this.grcWHSlots.Location = new System.Drawing.Point(2, 2);
            this.grcWHSlots.MainView = this.grvWHSlots;
            this.grcWHSlots.Name = "grcWHSlots";
            this.AuthorizProvider.SetParent(this.grcWHSlots, "");
            this.grcWHSlots.Size = new System.Drawing.Size(612, 232);
            this.grcWHSlots.TabIndex = 0;
            this.grcWHSlots.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvWHSlots});
            // 
            // grvWHSlots
            // 
            this.grvWHSlots.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolCompanyCode,
            this.gcolWarehouseCode,
            this.gcolFitter,
            this.gcolSlotType});
            this.grvWHSlots.GridControl = this.grcWHSlots;
            this.grvWHSlots.Name = "grvWHSlots";
            this.grvWHSlots.OptionsDetail.AllowZoomDetail = false;
            this.grvWHSlots.OptionsDetail.EnableMasterViewMode = false;
            this.grvWHSlots.OptionsDetail.ShowDetailTabs = false;
            this.grvWHSlots.OptionsView.ColumnAutoWidth = false;
            this.grvWHSlots.OptionsView.ShowAutoFilterRow = true;
            this.grvWHSlots.OptionsView.ShowDetailButtons = false;
            this.grvWHSlots.OptionsView.ShowGroupPanel = false;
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
            this.gcolCompanyCode.Caption = "公司";
            this.gcolCompanyCode.FieldName = "CompanyCode";
            this.gcolCompanyCode.Name = "gcolCompanyCode";
            this.gcolCompanyCode.OptionsColumn.ReadOnly = true;
            this.gcolCompanyCode.Visible = true;
            this.gcolCompanyCode.VisibleIndex = 1;
            // 
            // gcolWarehouseCode
            // 
            this.gcolWarehouseCode.Caption = "仓库编码";
            this.gcolWarehouseCode.FieldName = "WarehouseCode";
            this.gcolWarehouseCode.Name = "gcolWarehouseCode";
            this.gcolWarehouseCode.OptionsColumn.ReadOnly = true;
            this.gcolWarehouseCode.Visible = true;
            this.gcolWarehouseCode.VisibleIndex = 2;
            // 
            // gcolFitter
            // 
            this.gcolFitter.Caption = "适合堆放车型";
            this.gcolFitter.FieldName = "Fitter";
            this.gcolFitter.Name = "gcolFitter";
            this.gcolFitter.OptionsColumn.ReadOnly = true;
            this.gcolFitter.Visible = true;
            this.gcolFitter.VisibleIndex = 3;
            // 
            // gcolSlotType
            // 
            this.gcolSlotType.Caption = "库位类别";
            this.gcolSlotType.FieldName = "SlotType";
            this.gcolSlotType.Name = "gcolSlotType";
            this.gcolSlotType.OptionsColumn.ReadOnly = true;
            this.gcolSlotType.Visible = true;
            this.gcolSlotType.VisibleIndex = 4;
            // 
            // frmWHSlotsDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcWHSlots;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvWHSlots;
            this.Name = "frmWHSlotsDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "仓库库位";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcWHSlots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWHSlots)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grcWHSlots;
        private DevExpress.XtraGrid.Views.Grid.GridView grvWHSlots;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWarehouseCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFitter;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSlotType;
    }
}
