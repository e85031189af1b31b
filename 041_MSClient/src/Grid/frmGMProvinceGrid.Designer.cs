namespace MS.Client.Grid
{
    partial class frmGMProvinceGrid
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGMProvinceGrid));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.repositoryitemGMProvinceAdministrativeLevel = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMProvinceRegion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMProvinceAgents = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMProvinceShortName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMProvinceName_EN = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMProvinceShortName_EN = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMProvinceProvinceArea = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemGMProvincePopulation = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemGMProvinceOverview = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMProvinceMapReference = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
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
            this.gridControl.Size = new System.Drawing.Size(895, 322);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.repositoryitemGMProvinceAdministrativeLevel.Name = "repositoryitemGMProvinceAdministrativeLevel";
            // 
            // repositoryitemGMProvinceRegion
            // 
            this.repositoryitemGMProvinceRegion.AutoHeight = false;
            this.repositoryitemGMProvinceRegion.Name = "repositoryitemGMProvinceRegion";
            // 
            // repositoryitemGMProvinceAgents
            // 
            this.repositoryitemGMProvinceAgents.AutoHeight = false;
            this.repositoryitemGMProvinceAgents.Name = "repositoryitemGMProvinceAgents";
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
            // frmGMProvinceGrid
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.GridControl = this.gridControl;
            this.MainView = this.gridView;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "frmGMProvinceGrid";
            this.Text = "省列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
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

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceProvince;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceProvinceCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceAdministrativeLevel;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceRegion;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceAgents;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceShortName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceName_EN;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceShortName_EN;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceProvinceArea;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGMProvincePopulation;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceOverview;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGMProvinceMapReference;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMProvinceProvince;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMProvinceProvinceCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMProvinceAdministrativeLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMProvinceRegion;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMProvinceAgents;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMProvinceShortName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMProvinceName_EN;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMProvinceShortName_EN;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemGMProvinceProvinceArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemGMProvincePopulation;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMProvinceOverview;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMProvinceMapReference;
    }
}
