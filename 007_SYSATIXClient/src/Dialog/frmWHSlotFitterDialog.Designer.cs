namespace SYSATIX.Client.Dialog
{
    partial class frmWHSlotFitterDialog : ALLATRO.UI.SearchDialog3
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

        #region Component Designer generated code

        /// <summary>
        /// 请线不要更改 此方法的具体内容
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcWHSlotFitter = new DevExpress.XtraGrid.GridControl();
            this.grvWHSlotFitter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWarehouseCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolModelsName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcWHSlotFitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWHSlotFitter)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcWHSlotFitter);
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
            // grcWHSlotFitter
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcWHSlotFitter, false);
            this.AuthorizProvider.SetDescription(this.grcWHSlotFitter, "");
            this.grcWHSlotFitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcWHSlotFitter.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcWHSlotFitter, "E61FAD8C-7CCD-407B-860A-A05D99B61013");
            this.grcWHSlotFitter.Location = new System.Drawing.Point(2, 2);
            this.grcWHSlotFitter.MainView = this.grvWHSlotFitter;
            this.grcWHSlotFitter.Name = "grcWHSlotFitter";
            this.AuthorizProvider.SetParent(this.grcWHSlotFitter, "");
            this.grcWHSlotFitter.Size = new System.Drawing.Size(612, 232);
            this.grcWHSlotFitter.TabIndex = 0;
            this.grcWHSlotFitter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvWHSlotFitter});
            // 
            // grvWHSlotFitter
            // 
            this.grvWHSlotFitter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolCompanyCode,
            this.gcolWarehouseCode,
            this.gcolModelsName});
            this.grvWHSlotFitter.GridControl = this.grcWHSlotFitter;
            this.grvWHSlotFitter.Name = "grvWHSlotFitter";
            this.grvWHSlotFitter.OptionsDetail.AllowZoomDetail = false;
            this.grvWHSlotFitter.OptionsDetail.EnableMasterViewMode = false;
            this.grvWHSlotFitter.OptionsDetail.ShowDetailTabs = false;
            this.grvWHSlotFitter.OptionsView.ColumnAutoWidth = false;
            this.grvWHSlotFitter.OptionsView.ShowAutoFilterRow = true;
            this.grvWHSlotFitter.OptionsView.ShowDetailButtons = false;
            this.grvWHSlotFitter.OptionsView.ShowGroupPanel = false;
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
            // gcolModelsName
            // 
            this.gcolModelsName.Caption = "车型名称";
            this.gcolModelsName.FieldName = "ModelsName";
            this.gcolModelsName.Name = "gcolModelsName";
            this.gcolModelsName.OptionsColumn.ReadOnly = true;
            this.gcolModelsName.Visible = true;
            this.gcolModelsName.VisibleIndex = 3;
            // 
            // frmWHSlotFitterDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcWHSlotFitter;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvWHSlotFitter;
            this.Name = "frmWHSlotFitterDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "适合堆存车型";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcWHSlotFitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWHSlotFitter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grcWHSlotFitter;
        private DevExpress.XtraGrid.Views.Grid.GridView grvWHSlotFitter;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWarehouseCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolModelsName;
    }
}
