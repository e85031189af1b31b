using ALLATRO.Persistence;
namespace SYSATIX.Client.GridControl
{
    public class ctlGMRegionGridControl : ALLATRO.UI.Controls.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMRegionRegion;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMRegionCountry;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMRegionOverview;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMRegionMapReference;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMRegionRegion;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemGMRegionCountry;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMRegionOverview;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMRegionMapReference;

        #region 窗体代码由设计器创建

        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlGMRegionGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolGMRegionRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMRegionCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMRegionOverview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMRegionMapReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemGMRegionRegion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMRegionCountry = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemGMRegionOverview = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMRegionMapReference = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMRegionRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMRegionCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMRegionOverview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMRegionMapReference)).BeginInit();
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
            this.repositoryitemGMRegionRegion,
            this.repositoryitemGMRegionCountry,
            this.repositoryitemGMRegionOverview,
            this.repositoryitemGMRegionMapReference});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolGMRegionRegion,
            this.gcolGMRegionCountry,
            this.gcolGMRegionOverview,
            this.gcolGMRegionMapReference});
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
            // gcolGMRegionRegion
            // 
            this.gcolGMRegionRegion.Caption = "行政区";
            this.gcolGMRegionRegion.Name = "gcolGMRegionRegion";
            this.gcolGMRegionRegion.ColumnEdit = this.repositoryitemGMRegionRegion;
            this.gcolGMRegionRegion.Visible = true;
            this.gcolGMRegionRegion.FieldName = "Region";
            this.gcolGMRegionRegion.VisibleIndex = 1;
            // 
            // gcolGMRegionCountry
            // 
            this.gcolGMRegionCountry.Caption = "国家";
            this.gcolGMRegionCountry.Name = "gcolGMRegionCountry";
            this.gcolGMRegionCountry.ColumnEdit = this.repositoryitemGMRegionCountry;
            this.gcolGMRegionCountry.Visible = true;
            this.gcolGMRegionCountry.FieldName = "Country";
            this.gcolGMRegionCountry.VisibleIndex = 2;
            // 
            // gcolGMRegionOverview
            // 
            this.gcolGMRegionOverview.Caption = "概述";
            this.gcolGMRegionOverview.Name = "gcolGMRegionOverview";
            this.gcolGMRegionOverview.ColumnEdit = this.repositoryitemGMRegionOverview;
            this.gcolGMRegionOverview.Visible = true;
            this.gcolGMRegionOverview.FieldName = "Overview";
            this.gcolGMRegionOverview.VisibleIndex = 3;
            // 
            // gcolGMRegionMapReference
            // 
            this.gcolGMRegionMapReference.Caption = "地图索引号";
            this.gcolGMRegionMapReference.Name = "gcolGMRegionMapReference";
            this.gcolGMRegionMapReference.ColumnEdit = this.repositoryitemGMRegionMapReference;
            this.gcolGMRegionMapReference.Visible = true;
            this.gcolGMRegionMapReference.FieldName = "MapReference";
            this.gcolGMRegionMapReference.VisibleIndex = 4;
            // 
            // repositoryitemGMRegionRegion
            // 
            this.repositoryitemGMRegionRegion.AutoHeight = false;
            this.repositoryitemGMRegionRegion.Name = "repositoryitemGMRegionRegion";
            // 
            // repositoryitemGMRegionCountry
            // 
            this.repositoryitemGMRegionCountry.AutoHeight = false;
            this.repositoryitemGMRegionCountry.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMRegionCountry.Name = "repositoryitemGMRegionCountry";
            this.repositoryitemGMRegionCountry.NullText = "";
            this.repositoryitemGMRegionOverview.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMRegionOverview.Name = "repositoryitemGMRegionOverview";
            // 
            // repositoryitemGMRegionMapReference
            // 
            this.repositoryitemGMRegionMapReference.AutoHeight = false;
            this.repositoryitemGMRegionMapReference.Name = "repositoryitemGMRegionMapReference";
           

            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, string.Empty);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
           
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlGMRegionGridControl";
            this.Text = "行政区列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMRegionRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMRegionCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMRegionOverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMRegionMapReference)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        public ctlGMRegionGridControl()
        {
            InitializeComponent();
        }
        private bool enableEdit;

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        protected override void OnLoadEx(System.EventArgs e)
        {
            base.OnLoadEx(e);

            this.GridControl.DoubleClick += new System.EventHandler(GridControl_DoubleClick);
            
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(
                this
                , typeof(SYSATIX.Client.Provider.GMCountryProvider)
                , this.repositoryitemGMRegionCountry
                , true, false);
        }

        void GridControl_DoubleClick(object sender, System.EventArgs e)
        {
            if (GridView.RowCount == 0)
            {
                SYSATIX.Entity.GMRegion gmregion = new SYSATIX.Entity.GMRegion();
                if (ShowDialogEx(typeof(SYSATIX.Client.Detail.frmGMRegion), gmregion) == System.Windows.Forms.DialogResult.OK)
                {
                    if (this.GridControl.DataSource is PersistenceCollection<SYSATIX.Entity.GMRegion>)
                    {
                        PersistenceCollection<SYSATIX.Entity.GMRegion> persistenceCollection = 
                            (PersistenceCollection<SYSATIX.Entity.GMRegion>)this.GridControl.DataSource;
                        if(persistenceCollection!=null)
                        {
                            persistenceCollection.Add(gmregion);
                        }
                    }
                    
                }
            }
            else
            {
                if (GridView.FocusedRowHandle > -1)
                {
                    SYSATIX.Entity.GMRegion gmregion = GridView.GetRow(GridView.FocusedRowHandle) as SYSATIX.Entity.GMRegion;
                    ShowDialogEx(typeof(SYSATIX.Client.Detail.frmGMRegion), gmregion);
                }
            }
        }
    }
}
