namespace SYSATIX.Client.GridControl
{
    partial class ctlGMProvinceGridControl
    {
        private System.ComponentModel.IContainer components = null;

        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlGMProvinceGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolGMProvinceProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMProvinceProvinceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMProvinceAdministrativeLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMProvinceRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMProvinceAgents = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMProvinceShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMProvinceName_EN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMProvinceShortName_EN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMProvinceProvinceArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMProvincePopulation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMProvinceOverview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMProvinceMapReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemGMProvinceProvince = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMProvinceProvinceCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMProvinceAdministrativeLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemGMProvinceRegion = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemGMProvinceAgents = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemGMProvinceShortName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMProvinceName_EN = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMProvinceShortName_EN = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMProvinceProvinceArea = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemGMProvincePopulation = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemGMProvinceOverview = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMProvinceMapReference = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceProvinceCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceAdministrativeLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceAgents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceName_EN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceShortName_EN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceProvinceArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvincePopulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceOverview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceMapReference)).BeginInit();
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
            this.repositoryitemGMProvinceProvince,
            this.repositoryitemGMProvinceProvinceCode,
            this.repositoryitemGMProvinceAdministrativeLevel,
            this.repositoryitemGMProvinceRegion,
            this.repositoryitemGMProvinceAgents,
            this.repositoryitemGMProvinceShortName,
            this.repositoryitemGMProvinceName_EN,
            this.repositoryitemGMProvinceShortName_EN,
            this.repositoryitemGMProvinceProvinceArea,
            this.repositoryitemGMProvincePopulation,
            this.repositoryitemGMProvinceOverview,
            this.repositoryitemGMProvinceMapReference});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolGMProvinceProvince,
            this.gcolGMProvinceProvinceCode,
            this.gcolGMProvinceAdministrativeLevel,
            this.gcolGMProvinceRegion,
            this.gcolGMProvinceAgents,
            this.gcolGMProvinceShortName,
            this.gcolGMProvinceName_EN,
            this.gcolGMProvinceShortName_EN,
            this.gcolGMProvinceProvinceArea,
            this.gcolGMProvincePopulation,
            this.gcolGMProvinceOverview,
            this.gcolGMProvinceMapReference});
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
            // gcolGMProvinceProvince
            // 
            this.gcolGMProvinceProvince.Caption = "省市";
            this.gcolGMProvinceProvince.Name = "gcolGMProvinceProvince";
            this.gcolGMProvinceProvince.ColumnEdit = this.repositoryitemGMProvinceProvince;
            this.gcolGMProvinceProvince.Visible = true;
            this.gcolGMProvinceProvince.FieldName = "Province";
            this.gcolGMProvinceProvince.VisibleIndex = 1;
            // 
            // gcolGMProvinceProvinceCode
            // 
            this.gcolGMProvinceProvinceCode.Caption = "行政代码";
            this.gcolGMProvinceProvinceCode.Name = "gcolGMProvinceProvinceCode";
            this.gcolGMProvinceProvinceCode.ColumnEdit = this.repositoryitemGMProvinceProvinceCode;
            this.gcolGMProvinceProvinceCode.Visible = true;
            this.gcolGMProvinceProvinceCode.FieldName = "ProvinceCode";
            this.gcolGMProvinceProvinceCode.VisibleIndex = 2;
            // 
            // gcolGMProvinceAdministrativeLevel
            // 
            this.gcolGMProvinceAdministrativeLevel.Caption = "行政级别";
            this.gcolGMProvinceAdministrativeLevel.Name = "gcolGMProvinceAdministrativeLevel";
            this.gcolGMProvinceAdministrativeLevel.ColumnEdit = this.repositoryitemGMProvinceAdministrativeLevel;
            this.gcolGMProvinceAdministrativeLevel.Visible = true;
            this.gcolGMProvinceAdministrativeLevel.FieldName = "AdministrativeLevel";
            this.gcolGMProvinceAdministrativeLevel.VisibleIndex = 3;
            // 
            // gcolGMProvinceRegion
            // 
            this.gcolGMProvinceRegion.Caption = "行政区";
            this.gcolGMProvinceRegion.Name = "gcolGMProvinceRegion";
            this.gcolGMProvinceRegion.ColumnEdit = this.repositoryitemGMProvinceRegion;
            this.gcolGMProvinceRegion.Visible = true;
            this.gcolGMProvinceRegion.FieldName = "Region";
            this.gcolGMProvinceRegion.VisibleIndex = 4;
            // 
            // gcolGMProvinceAgents
            // 
            this.gcolGMProvinceAgents.Caption = "代理商";
            this.gcolGMProvinceAgents.Name = "gcolGMProvinceAgents";
            this.gcolGMProvinceAgents.ColumnEdit = this.repositoryitemGMProvinceAgents;
            this.gcolGMProvinceAgents.Visible = true;
            this.gcolGMProvinceAgents.FieldName = "Agents";
            this.gcolGMProvinceAgents.VisibleIndex = 5;
            // 
            // gcolGMProvinceShortName
            // 
            this.gcolGMProvinceShortName.Caption = "简称";
            this.gcolGMProvinceShortName.Name = "gcolGMProvinceShortName";
            this.gcolGMProvinceShortName.ColumnEdit = this.repositoryitemGMProvinceShortName;
            this.gcolGMProvinceShortName.Visible = true;
            this.gcolGMProvinceShortName.FieldName = "ShortName";
            this.gcolGMProvinceShortName.VisibleIndex = 6;
            // 
            // gcolGMProvinceName_EN
            // 
            this.gcolGMProvinceName_EN.Caption = "英文名称";
            this.gcolGMProvinceName_EN.Name = "gcolGMProvinceName_EN";
            this.gcolGMProvinceName_EN.ColumnEdit = this.repositoryitemGMProvinceName_EN;
            this.gcolGMProvinceName_EN.Visible = true;
            this.gcolGMProvinceName_EN.FieldName = "Name_EN";
            this.gcolGMProvinceName_EN.VisibleIndex = 7;
            // 
            // gcolGMProvinceShortName_EN
            // 
            this.gcolGMProvinceShortName_EN.Caption = "英文简称";
            this.gcolGMProvinceShortName_EN.Name = "gcolGMProvinceShortName_EN";
            this.gcolGMProvinceShortName_EN.ColumnEdit = this.repositoryitemGMProvinceShortName_EN;
            this.gcolGMProvinceShortName_EN.Visible = true;
            this.gcolGMProvinceShortName_EN.FieldName = "ShortName_EN";
            this.gcolGMProvinceShortName_EN.VisibleIndex = 8;
            // 
            // gcolGMProvinceProvinceArea
            // 
            this.gcolGMProvinceProvinceArea.Caption = "面积";
            this.gcolGMProvinceProvinceArea.Name = "gcolGMProvinceProvinceArea";
            this.gcolGMProvinceProvinceArea.ColumnEdit = this.repositoryitemGMProvinceProvinceArea;
            this.gcolGMProvinceProvinceArea.Visible = true;
            this.gcolGMProvinceProvinceArea.FieldName = "ProvinceArea";
            this.gcolGMProvinceProvinceArea.VisibleIndex = 9;
            // 
            // gcolGMProvincePopulation
            // 
            this.gcolGMProvincePopulation.Caption = "人口";
            this.gcolGMProvincePopulation.Name = "gcolGMProvincePopulation";
            this.gcolGMProvincePopulation.ColumnEdit = this.repositoryitemGMProvincePopulation;
            this.gcolGMProvincePopulation.Visible = true;
            this.gcolGMProvincePopulation.FieldName = "Population";
            this.gcolGMProvincePopulation.VisibleIndex = 10;
            // 
            // gcolGMProvinceOverview
            // 
            this.gcolGMProvinceOverview.Caption = "概述";
            this.gcolGMProvinceOverview.Name = "gcolGMProvinceOverview";
            this.gcolGMProvinceOverview.ColumnEdit = this.repositoryitemGMProvinceOverview;
            this.gcolGMProvinceOverview.Visible = true;
            this.gcolGMProvinceOverview.FieldName = "Overview";
            this.gcolGMProvinceOverview.VisibleIndex = 11;
            // 
            // gcolGMProvinceMapReference
            // 
            this.gcolGMProvinceMapReference.Caption = "地图索引号";
            this.gcolGMProvinceMapReference.Name = "gcolGMProvinceMapReference";
            this.gcolGMProvinceMapReference.ColumnEdit = this.repositoryitemGMProvinceMapReference;
            this.gcolGMProvinceMapReference.Visible = true;
            this.gcolGMProvinceMapReference.FieldName = "MapReference";
            this.gcolGMProvinceMapReference.VisibleIndex = 12;
            // 
            // repositoryitemGMProvinceProvince
            // 
            this.repositoryitemGMProvinceProvince.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMProvinceProvince.Name = "repositoryitemGMProvinceProvince";
            // 
            // repositoryitemGMProvinceProvinceCode
            // 
            this.repositoryitemGMProvinceProvinceCode.AutoHeight = false;
            this.repositoryitemGMProvinceProvinceCode.Name = "repositoryitemGMProvinceProvinceCode";
            // 
            // repositoryitemGMProvinceAdministrativeLevel
            // 
            this.repositoryitemGMProvinceAdministrativeLevel.AutoHeight = false;
            this.repositoryitemGMProvinceAdministrativeLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMProvinceAdministrativeLevel.Name = "repositoryitemGMProvinceAdministrativeLevel";
            this.repositoryitemGMProvinceAdministrativeLevel.NullText = "";
            // 
            // repositoryitemGMProvinceRegion
            // 
            this.repositoryitemGMProvinceRegion.AutoHeight = false;
            this.repositoryitemGMProvinceRegion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMProvinceRegion.Name = "repositoryitemGMProvinceRegion";
            this.repositoryitemGMProvinceRegion.NullText = "";
            // 
            // repositoryitemGMProvinceAgents
            // 
            this.repositoryitemGMProvinceAgents.AutoHeight = false;
            this.repositoryitemGMProvinceAgents.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMProvinceAgents.Name = "repositoryitemGMProvinceAgents";
            this.repositoryitemGMProvinceAgents.NullText = "";
            // 
            // repositoryitemGMProvinceShortName
            // 
            this.repositoryitemGMProvinceShortName.AutoHeight = false;
            this.repositoryitemGMProvinceShortName.Name = "repositoryitemGMProvinceShortName";
            // 
            // repositoryitemGMProvinceName_EN
            // 
            this.repositoryitemGMProvinceName_EN.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMProvinceName_EN.Name = "repositoryitemGMProvinceName_EN";
            // 
            // repositoryitemGMProvinceShortName_EN
            // 
            this.repositoryitemGMProvinceShortName_EN.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMProvinceShortName_EN.Name = "repositoryitemGMProvinceShortName_EN";
            // 
            // repositoryitemGMProvinceProvinceArea
            // 
            this.repositoryitemGMProvinceProvinceArea.AutoHeight = false;
            this.repositoryitemGMProvinceProvinceArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemGMProvinceProvinceArea.Name = "repositoryitemGMProvinceProvinceArea";
            // 
            // repositoryitemGMProvincePopulation
            // 
            this.repositoryitemGMProvincePopulation.AutoHeight = false;
            this.repositoryitemGMProvincePopulation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemGMProvincePopulation.Name = "repositoryitemGMProvincePopulation";
            // 
            // repositoryitemGMProvinceOverview
            // 
            this.repositoryitemGMProvinceOverview.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMProvinceOverview.Name = "repositoryitemGMProvinceOverview";
            // 
            // repositoryitemGMProvinceMapReference
            // 
            this.repositoryitemGMProvinceMapReference.AutoHeight = false;
            this.repositoryitemGMProvinceMapReference.Name = "repositoryitemGMProvinceMapReference";
            // 
            // ctlGMProvinceGridControl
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
            this.Name = "ctlGMProvinceGridControl";
            this.Text = "省列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceProvinceCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceAdministrativeLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceAgents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceName_EN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceShortName_EN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceProvinceArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvincePopulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceOverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMProvinceMapReference)).EndInit();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceProvince;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceProvinceCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceAdministrativeLevel;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceRegion;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceAgents;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceShortName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceName_EN;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceShortName_EN;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceProvinceArea;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMProvincePopulation;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceOverview;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceMapReference;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMProvinceProvince;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMProvinceProvinceCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemGMProvinceAdministrativeLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemGMProvinceRegion;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemGMProvinceAgents;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMProvinceShortName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMProvinceName_EN;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMProvinceShortName_EN;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemGMProvinceProvinceArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemGMProvincePopulation;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMProvinceOverview;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMProvinceMapReference;
    }
}
