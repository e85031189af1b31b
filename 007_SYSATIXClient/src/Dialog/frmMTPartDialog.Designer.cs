namespace SYSATIX.Client.Dialog
{
    public class frmMTPartDialog : ALLATRO.UI.SearchDialog3
    {
        #region Members

        private DevExpress.XtraGrid.GridControl grcMTPart;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMTPart;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPartCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPlanNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPartName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFactoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioBrand;
        private DevExpress.XtraGrid.Columns.GridColumn gcolStandardType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolABC;
        private DevExpress.XtraGrid.Columns.GridColumn gcolUnitType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPackageType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolAssistantChar;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFitPart;
        private DevExpress.XtraGrid.Columns.GridColumn gcolIssueVehicleType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProcurementInnerCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMachiningCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProcurementCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRemark;

        #endregion


        #region Constructors

        public frmMTPartDialog()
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
            this.grcMTPart = new DevExpress.XtraGrid.GridControl();
            this.grvMTPart = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPartCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPlanNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPartName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFactoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolStandardType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolABC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolUnitType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPackageType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAssistantChar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFitPart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolIssueVehicleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProcurementInnerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMachiningCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProcurementCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRemark = new DevExpress.XtraGrid.Columns.GridColumn();

            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMTPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMTPart)).BeginInit();
            this.SuspendLayout();

            this.panel2.Location = new System.Drawing.Point(0, 34);

            this.panel2.Size = new System.Drawing.Size(616, 32);

            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(612, 28);

            this.panelControl2.Controls.Add(this.grcMTPart);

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
            this.AuthorizProvider.SetAuthorizable(this.grcMTPart, false);
            this.AuthorizProvider.SetDescription(this.grcMTPart, "");
            this.grcMTPart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcMTPart.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcMTPart, "DF1B2C1E-06F4-4AA2-B36A-AD2702D2D2FC");
            this.grcMTPart.Location = new System.Drawing.Point(2, 2);
            this.grcMTPart.MainView = this.grvMTPart;
            this.grcMTPart.Name = "grcMTPart";
            this.AuthorizProvider.SetParent(this.grcMTPart, "");
            this.grcMTPart.Size = new System.Drawing.Size(612, 232);
            this.grcMTPart.TabIndex = 0;
            this.grcMTPart.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMTPart});

            this.grvMTPart.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolPartCode,
            this.gcolPlanNo,
            this.gcolPartName,
            this.gcolFactoryCode,
            this.gcolTorlalioBrand,
            this.gcolStandardType,
            this.gcolABC,
            this.gcolUnitType,
            this.gcolPackageType,
            this.gcolAssistantChar,
            this.gcolFitPart,
            this.gcolIssueVehicleType,
            this.gcolBarcode,
            this.gcolProcurementInnerCode,
            this.gcolMachiningCode,
            this.gcolProcurementCategory,
            this.gcolRemark});
            this.grvMTPart.GridControl = this.grcMTPart;
            this.grvMTPart.Name = "grvMTPart";
            this.grvMTPart.OptionsDetail.AllowZoomDetail = false;
            this.grvMTPart.OptionsDetail.EnableMasterViewMode = false;
            this.grvMTPart.OptionsDetail.ShowDetailTabs = false;
            this.grvMTPart.OptionsView.ColumnAutoWidth = false;
            this.grvMTPart.OptionsView.ShowAutoFilterRow = true;
            this.grvMTPart.OptionsView.ShowDetailButtons = false;
            this.grvMTPart.OptionsView.ShowGroupPanel = false;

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

            this.gcolPlanNo.Caption = "图序";
            this.gcolPlanNo.FieldName = "PlanNo";
            this.gcolPlanNo.Name = "gcolPlanNo";
            this.gcolPlanNo.OptionsColumn.ReadOnly = true;
            this.gcolPlanNo.Visible = true;
            this.gcolPlanNo.VisibleIndex = 2;

            this.gcolPartName.Caption = "配件名称";
            this.gcolPartName.FieldName = "PartName";
            this.gcolPartName.Name = "gcolPartName";
            this.gcolPartName.OptionsColumn.ReadOnly = true;
            this.gcolPartName.Visible = true;
            this.gcolPartName.VisibleIndex = 3;

            this.gcolFactoryCode.Caption = "工厂编码";
            this.gcolFactoryCode.FieldName = "FactoryCode";
            this.gcolFactoryCode.Name = "gcolFactoryCode";
            this.gcolFactoryCode.OptionsColumn.ReadOnly = true;
            this.gcolFactoryCode.Visible = true;
            this.gcolFactoryCode.VisibleIndex = 4;

            this.gcolTorlalioBrand.Caption = "品牌";
            this.gcolTorlalioBrand.FieldName = "TorlalioBrand";
            this.gcolTorlalioBrand.Name = "gcolTorlalioBrand";
            this.gcolTorlalioBrand.OptionsColumn.ReadOnly = true;
            this.gcolTorlalioBrand.Visible = true;
            this.gcolTorlalioBrand.VisibleIndex = 5;

            this.gcolStandardType.Caption = "规格";
            this.gcolStandardType.FieldName = "StandardType";
            this.gcolStandardType.Name = "gcolStandardType";
            this.gcolStandardType.OptionsColumn.ReadOnly = true;
            this.gcolStandardType.Visible = true;
            this.gcolStandardType.VisibleIndex = 6;

            this.gcolABC.Caption = "ABC分类码";
            this.gcolABC.FieldName = "ABC";
            this.gcolABC.Name = "gcolABC";
            this.gcolABC.OptionsColumn.ReadOnly = true;
            this.gcolABC.Visible = true;
            this.gcolABC.VisibleIndex = 7;

            this.gcolUnitType.Caption = "单位";
            this.gcolUnitType.FieldName = "UnitType";
            this.gcolUnitType.Name = "gcolUnitType";
            this.gcolUnitType.OptionsColumn.ReadOnly = true;
            this.gcolUnitType.Visible = true;
            this.gcolUnitType.VisibleIndex = 8;

            this.gcolPackageType.Caption = "包装类型";
            this.gcolPackageType.FieldName = "PackageType";
            this.gcolPackageType.Name = "gcolPackageType";
            this.gcolPackageType.OptionsColumn.ReadOnly = true;
            this.gcolPackageType.Visible = true;
            this.gcolPackageType.VisibleIndex = 9;

            this.gcolAssistantChar.Caption = "助记符";
            this.gcolAssistantChar.FieldName = "AssistantChar";
            this.gcolAssistantChar.Name = "gcolAssistantChar";
            this.gcolAssistantChar.OptionsColumn.ReadOnly = true;
            this.gcolAssistantChar.Visible = true;
            this.gcolAssistantChar.VisibleIndex = 10;

            this.gcolFitPart.Caption = "适用部位名称";
            this.gcolFitPart.FieldName = "FitPart";
            this.gcolFitPart.Name = "gcolFitPart";
            this.gcolFitPart.OptionsColumn.ReadOnly = true;
            this.gcolFitPart.Visible = true;
            this.gcolFitPart.VisibleIndex = 11;

            this.gcolIssueVehicleType.Caption = "适用车型";
            this.gcolIssueVehicleType.FieldName = "IssueVehicleType";
            this.gcolIssueVehicleType.Name = "gcolIssueVehicleType";
            this.gcolIssueVehicleType.OptionsColumn.ReadOnly = true;
            this.gcolIssueVehicleType.Visible = true;
            this.gcolIssueVehicleType.VisibleIndex = 12;

            this.gcolBarcode.Caption = "条码编号";
            this.gcolBarcode.FieldName = "Barcode";
            this.gcolBarcode.Name = "gcolBarcode";
            this.gcolBarcode.OptionsColumn.ReadOnly = true;
            this.gcolBarcode.Visible = true;
            this.gcolBarcode.VisibleIndex = 13;

            this.gcolProcurementInnerCode.Caption = "企业内码";
            this.gcolProcurementInnerCode.FieldName = "ProcurementInnerCode";
            this.gcolProcurementInnerCode.Name = "gcolProcurementInnerCode";
            this.gcolProcurementInnerCode.OptionsColumn.ReadOnly = true;
            this.gcolProcurementInnerCode.Visible = true;
            this.gcolProcurementInnerCode.VisibleIndex = 14;

            this.gcolMachiningCode.Caption = "工时代码";
            this.gcolMachiningCode.FieldName = "MachiningCode";
            this.gcolMachiningCode.Name = "gcolMachiningCode";
            this.gcolMachiningCode.OptionsColumn.ReadOnly = true;
            this.gcolMachiningCode.Visible = true;
            this.gcolMachiningCode.VisibleIndex = 15;

            this.gcolProcurementCategory.Caption = "采购品牌";
            this.gcolProcurementCategory.FieldName = "ProcurementCategory";
            this.gcolProcurementCategory.Name = "gcolProcurementCategory";
            this.gcolProcurementCategory.OptionsColumn.ReadOnly = true;
            this.gcolProcurementCategory.Visible = true;
            this.gcolProcurementCategory.VisibleIndex = 16;

            this.gcolRemark.Caption = "备注";
            this.gcolRemark.FieldName = "Remark";
            this.gcolRemark.Name = "gcolRemark";
            this.gcolRemark.OptionsColumn.ReadOnly = true;
            this.gcolRemark.Visible = true;
            this.gcolRemark.VisibleIndex = 17;

            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcMTPart;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvMTPart;
            this.Name = "frmMTPartDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "配件";

            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMTPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMTPart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Properties

        protected override System.Type CollectionType
        {
            get
            {
                return typeof(ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.MTPart>);
            }
        }


        #endregion




    }
}
