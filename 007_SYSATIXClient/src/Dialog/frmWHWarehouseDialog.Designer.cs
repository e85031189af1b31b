namespace SYSATIX.Client.Dialog
{
    partial class frmWHWarehouseDialog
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
            this.grcWHWarehouse = new DevExpress.XtraGrid.GridControl();
            this.grvWHWarehouse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWarehouseCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolExternalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWarehouseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolContacter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcWHWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWHWarehouse)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcWHWarehouse);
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
            // grcWHWarehouse
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcWHWarehouse, false);
            this.AuthorizProvider.SetDescription(this.grcWHWarehouse, "");
            this.grcWHWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcWHWarehouse.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcWHWarehouse, "17B4EFBA-0C61-4A89-B4B0-48496896B706");
            this.grcWHWarehouse.Location = new System.Drawing.Point(2, 2);
            this.grcWHWarehouse.MainView = this.grvWHWarehouse;
            this.grcWHWarehouse.Name = "grcWHWarehouse";
            this.AuthorizProvider.SetParent(this.grcWHWarehouse, "");
            this.grcWHWarehouse.Size = new System.Drawing.Size(612, 232);
            this.grcWHWarehouse.TabIndex = 0;
            this.grcWHWarehouse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvWHWarehouse});
            // 
            // grvWHWarehouse
            // 
            this.grvWHWarehouse.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolWarehouseCode,
            this.gcolCompany,
            this.gcolExternalCode,
            this.gcolWarehouseType,
            this.gcolShortName,
            this.gcolAddress,
            this.gcolContacter,
            this.gcolTel,
            this.gcolFax,
            this.gcolMail,
            this.gcolStatus});
            this.grvWHWarehouse.GridControl = this.grcWHWarehouse;
            this.grvWHWarehouse.Name = "grvWHWarehouse";
            this.grvWHWarehouse.OptionsDetail.AllowZoomDetail = false;
            this.grvWHWarehouse.OptionsDetail.EnableMasterViewMode = false;
            this.grvWHWarehouse.OptionsDetail.ShowDetailTabs = false;
            this.grvWHWarehouse.OptionsView.ColumnAutoWidth = false;
            this.grvWHWarehouse.OptionsView.ShowAutoFilterRow = true;
            this.grvWHWarehouse.OptionsView.ShowDetailButtons = false;
            this.grvWHWarehouse.OptionsView.ShowGroupPanel = false;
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
            // gcolWarehouseCode
            // 
            this.gcolWarehouseCode.Caption = "仓库编码";
            this.gcolWarehouseCode.FieldName = "WarehouseCode";
            this.gcolWarehouseCode.Name = "gcolWarehouseCode";
            this.gcolWarehouseCode.OptionsColumn.ReadOnly = true;
            this.gcolWarehouseCode.Visible = true;
            this.gcolWarehouseCode.VisibleIndex = 1;
            // 
            // gcolCompany
            // 
            this.gcolCompany.Caption = "所属公司";
            this.gcolCompany.FieldName = "Company";
            this.gcolCompany.Name = "gcolCompany";
            this.gcolCompany.OptionsColumn.ReadOnly = true;
            this.gcolCompany.Visible = true;
            this.gcolCompany.VisibleIndex = 2;
            // 
            // gcolExternalCode
            // 
            this.gcolExternalCode.Caption = "外部编码";
            this.gcolExternalCode.FieldName = "ExternalCode";
            this.gcolExternalCode.Name = "gcolExternalCode";
            this.gcolExternalCode.OptionsColumn.ReadOnly = true;
            this.gcolExternalCode.Visible = true;
            this.gcolExternalCode.VisibleIndex = 3;
            // 
            // gcolWarehouseType
            // 
            this.gcolWarehouseType.Caption = "仓库类型";
            this.gcolWarehouseType.FieldName = "WarehouseType";
            this.gcolWarehouseType.Name = "gcolWarehouseType";
            this.gcolWarehouseType.OptionsColumn.ReadOnly = true;
            this.gcolWarehouseType.Visible = true;
            this.gcolWarehouseType.VisibleIndex = 4;
            // 
            // gcolShortName
            // 
            this.gcolShortName.Caption = "简称";
            this.gcolShortName.FieldName = "ShortName";
            this.gcolShortName.Name = "gcolShortName";
            this.gcolShortName.OptionsColumn.ReadOnly = true;
            this.gcolShortName.Visible = true;
            this.gcolShortName.VisibleIndex = 5;
            // 
            // gcolAddress
            // 
            this.gcolAddress.Caption = "仓库地址";
            this.gcolAddress.FieldName = "Address";
            this.gcolAddress.Name = "gcolAddress";
            this.gcolAddress.OptionsColumn.ReadOnly = true;
            this.gcolAddress.Visible = true;
            this.gcolAddress.VisibleIndex = 6;
            // 
            // gcolContacter
            // 
            this.gcolContacter.Caption = "联系人";
            this.gcolContacter.FieldName = "Contacter";
            this.gcolContacter.Name = "gcolContacter";
            this.gcolContacter.OptionsColumn.ReadOnly = true;
            this.gcolContacter.Visible = true;
            this.gcolContacter.VisibleIndex = 7;
            // 
            // gcolTel
            // 
            this.gcolTel.Caption = "联系电话";
            this.gcolTel.FieldName = "Tel";
            this.gcolTel.Name = "gcolTel";
            this.gcolTel.OptionsColumn.ReadOnly = true;
            this.gcolTel.Visible = true;
            this.gcolTel.VisibleIndex = 8;
            // 
            // gcolFax
            // 
            this.gcolFax.Caption = "传真";
            this.gcolFax.FieldName = "Fax";
            this.gcolFax.Name = "gcolFax";
            this.gcolFax.OptionsColumn.ReadOnly = true;
            this.gcolFax.Visible = true;
            this.gcolFax.VisibleIndex = 9;
            // 
            // gcolMail
            // 
            this.gcolMail.Caption = "邮件";
            this.gcolMail.FieldName = "Mail";
            this.gcolMail.Name = "gcolMail";
            this.gcolMail.OptionsColumn.ReadOnly = true;
            this.gcolMail.Visible = true;
            this.gcolMail.VisibleIndex = 10;
            // 
            // gcolStatus
            // 
            this.gcolStatus.Caption = "状态";
            this.gcolStatus.FieldName = "Status";
            this.gcolStatus.Name = "gcolStatus";
            this.gcolStatus.OptionsColumn.ReadOnly = true;
            this.gcolStatus.Visible = true;
            this.gcolStatus.VisibleIndex = 11;
            // 
            // frmWHWarehouseDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcWHWarehouse;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvWHWarehouse;
            this.Name = "frmWHWarehouseDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "仓库资料";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcWHWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWHWarehouse)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grcWHWarehouse;
        private DevExpress.XtraGrid.Views.Grid.GridView grvWHWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWarehouseCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gcolExternalCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWarehouseType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolShortName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcolContacter;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTel;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFax;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMail;
        private DevExpress.XtraGrid.Columns.GridColumn gcolStatus;
    }
}
