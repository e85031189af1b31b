namespace MS.Client.Dialog {
    partial class frmGMProvinceDialog {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);//释放窗体资源
        }

        protected virtual void InitializeComponent() {
            this.grcGMProvince = new DevExpress.XtraGrid.GridControl();
            this.grvGMProvince = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProvinceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAdministrativeLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAgents = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolName_EN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolShortName_EN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOverview = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMProvince)).BeginInit();
            this.SuspendLayout();
            // 
            // grcGMProvince
            // 
            this.grcGMProvince.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGMProvince.Location = new System.Drawing.Point(9, 16);
            this.grcGMProvince.MainView = this.grvGMProvince;
            this.grcGMProvince.Name = "grcGMProvince";
            this.grcGMProvince.Size = new System.Drawing.Size(595, 370);
            this.grcGMProvince.TabIndex = 0;
            this.grcGMProvince.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGMProvince});
            // 
            // grvGMProvince
            // 
            this.grvGMProvince.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolProvince,
            this.gcolProvinceCode,
            this.gcolAdministrativeLevel,
            this.gcolRegion,
            this.gcolAgents,
            this.gcolShortName,
            this.gcolName_EN,
            this.gcolShortName_EN,
            this.gcolOverview});
            this.grvGMProvince.GridControl = this.grcGMProvince;
            this.grvGMProvince.Name = "grvGMProvince";
            this.grvGMProvince.OptionsCustomization.AllowGroup = true;
            this.grvGMProvince.OptionsView.ShowAutoFilterRow = true;
            this.grvGMProvince.OptionsDetail.AllowZoomDetail = false;
            this.grvGMProvince.OptionsDetail.EnableMasterViewMode = false;
            this.grvGMProvince.OptionsDetail.ShowDetailTabs = false;
            this.grvGMProvince.OptionsView.ColumnAutoWidth = false;
            this.grvGMProvince.OptionsView.ShowDetailButtons = false;
            this.grvGMProvince.OptionsView.ShowGroupPanel = false;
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
            // gcolProvince
            // 
            this.gcolProvince.Caption = "省市";
            this.gcolProvince.Name = "gcolProvince";
            this.gcolProvince.FieldName = "Province";
            this.gcolProvince.Visible = true;
            this.gcolProvince.OptionsColumn.ReadOnly = true;
            this.gcolProvince.VisibleIndex = 1;
            // 
            // gcolProvinceCode
            // 
            this.gcolProvinceCode.Caption = "行政代码";
            this.gcolProvinceCode.Name = "gcolProvinceCode";
            this.gcolProvinceCode.FieldName = "ProvinceCode";
            this.gcolProvinceCode.Visible = true;
            this.gcolProvinceCode.OptionsColumn.ReadOnly = true;
            this.gcolProvinceCode.VisibleIndex = 2;
            // 
            // gcolAdministrativeLevel
            // 
            this.gcolAdministrativeLevel.Caption = "行政级别";
            this.gcolAdministrativeLevel.Name = "gcolAdministrativeLevel";
            this.gcolAdministrativeLevel.FieldName = "AdministrativeLevel";
            this.gcolAdministrativeLevel.Visible = true;
            this.gcolAdministrativeLevel.OptionsColumn.ReadOnly = true;
            this.gcolAdministrativeLevel.VisibleIndex = 3;
            // 
            // gcolRegion
            // 
            this.gcolRegion.Caption = "行政区";
            this.gcolRegion.Name = "gcolRegion";
            this.gcolRegion.FieldName = "Region";
            this.gcolRegion.Visible = true;
            this.gcolRegion.OptionsColumn.ReadOnly = true;
            this.gcolRegion.VisibleIndex = 4;
            // 
            // gcolAgents
            // 
            this.gcolAgents.Caption = "代理商";
            this.gcolAgents.Name = "gcolAgents";
            this.gcolAgents.FieldName = "Agents";
            this.gcolAgents.Visible = true;
            this.gcolAgents.OptionsColumn.ReadOnly = true;
            this.gcolAgents.VisibleIndex = 5;
            // 
            // gcolShortName
            // 
            this.gcolShortName.Caption = "简称";
            this.gcolShortName.Name = "gcolShortName";
            this.gcolShortName.FieldName = "ShortName";
            this.gcolShortName.Visible = true;
            this.gcolShortName.OptionsColumn.ReadOnly = true;
            this.gcolShortName.VisibleIndex = 6;
            // 
            // gcolName_EN
            // 
            this.gcolName_EN.Caption = "英文名称";
            this.gcolName_EN.Name = "gcolName_EN";
            this.gcolName_EN.FieldName = "Name_EN";
            this.gcolName_EN.Visible = true;
            this.gcolName_EN.OptionsColumn.ReadOnly = true;
            this.gcolName_EN.VisibleIndex = 7;
            // 
            // gcolShortName_EN
            // 
            this.gcolShortName_EN.Caption = "英文简称";
            this.gcolShortName_EN.Name = "gcolShortName_EN";
            this.gcolShortName_EN.FieldName = "ShortName_EN";
            this.gcolShortName_EN.Visible = true;
            this.gcolShortName_EN.OptionsColumn.ReadOnly = true;
            this.gcolShortName_EN.VisibleIndex = 8;
            // 
            // gcolOverview
            // 
            this.gcolOverview.Caption = "概述";
            this.gcolOverview.Name = "gcolOverview";
            this.gcolOverview.FieldName = "Overview";
            this.gcolOverview.Visible = true;
            this.gcolOverview.OptionsColumn.ReadOnly = true;
            this.gcolOverview.VisibleIndex = 11;
            // 
            // frmGMProvinceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.Controls.Add(this.grcGMProvince);
            this.GridControl = grcGMProvince;
            this.Name = "frmGMProvinceDialog";
            this.Text = "省";
            this.Controls.SetChildIndex(this.grcGMProvince, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grcGMProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMProvince)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl grcGMProvince;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGMProvince;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProvince;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProvinceCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolAdministrativeLevel;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRegion;
        private DevExpress.XtraGrid.Columns.GridColumn gcolAgents;
        private DevExpress.XtraGrid.Columns.GridColumn gcolShortName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolName_EN;
        private DevExpress.XtraGrid.Columns.GridColumn gcolShortName_EN;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOverview;


    }
}
