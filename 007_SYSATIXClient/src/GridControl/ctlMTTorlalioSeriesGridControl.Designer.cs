using ALLATRO.UI.Provider;

namespace SYSATIX.Client.GridControl
{
    partial class ctlMTTorlalioSeriesGridControl
    {
        private System.ComponentModel.IContainer components = null;

        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMTTorlalioSeriesGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMTTorlalioSeriesTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioSeriesSeqNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioSeriesSeriesId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioSeriesTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioSeriesDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioSeriesTorlalioClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioSeriesRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioSeriesCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioSeriesCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioSeriesLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioSeriesLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioSeriesTorlalioSeries = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioSeriesSeqNum = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTTorlalioSeriesSeriesId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioSeriesTorlalioBrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioSeriesDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTTorlalioSeriesTorlalioClass = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioSeriesRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTTorlalioSeriesCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioSeriesCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTTorlalioSeriesLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioSeriesLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesSeqNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesSeriesId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesLastUpdateDatetime)).BeginInit();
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
            this.GridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.GridControl.Location = new System.Drawing.Point(0, 22);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemMTTorlalioSeriesTorlalioSeries,
            this.repositoryitemMTTorlalioSeriesSeqNum,
            this.repositoryitemMTTorlalioSeriesSeriesId,
            this.repositoryitemMTTorlalioSeriesTorlalioBrand,
            this.repositoryitemMTTorlalioSeriesDescription,
            this.repositoryitemMTTorlalioSeriesTorlalioClass,
            this.repositoryitemMTTorlalioSeriesRemark,
            this.repositoryitemMTTorlalioSeriesCreateUser,
            this.repositoryitemMTTorlalioSeriesCreateDatetime,
            this.repositoryitemMTTorlalioSeriesLastUpdateUser,
            this.repositoryitemMTTorlalioSeriesLastUpdateDatetime});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioSeriesTorlalioSeries,
            this.gcolMTTorlalioSeriesSeqNum,
            this.gcolMTTorlalioSeriesSeriesId,
            this.gcolMTTorlalioSeriesTorlalioBrand,
            this.gcolMTTorlalioSeriesDescription,
            this.gcolMTTorlalioSeriesTorlalioClass,
            this.gcolMTTorlalioSeriesRemark,
            this.gcolMTTorlalioSeriesCreateUser,
            this.gcolMTTorlalioSeriesCreateDatetime,
            this.gcolMTTorlalioSeriesLastUpdateUser,
            this.gcolMTTorlalioSeriesLastUpdateDatetime});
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
            // gcolMTTorlalioSeriesTorlalioSeries
            // 
            this.gcolMTTorlalioSeriesTorlalioSeries.Caption = "系列";
            this.gcolMTTorlalioSeriesTorlalioSeries.Name = "gcolMTTorlalioSeriesTorlalioSeries";
            this.gcolMTTorlalioSeriesTorlalioSeries.ColumnEdit = this.repositoryitemMTTorlalioSeriesTorlalioSeries;
            this.gcolMTTorlalioSeriesTorlalioSeries.Visible = true;
            this.gcolMTTorlalioSeriesTorlalioSeries.FieldName = "TorlalioSeries";
            this.gcolMTTorlalioSeriesTorlalioSeries.VisibleIndex = 1;
            // 
            // gcolMTTorlalioSeriesSeqNum
            // 
            this.gcolMTTorlalioSeriesSeqNum.Caption = "序号";
            this.gcolMTTorlalioSeriesSeqNum.Name = "gcolMTTorlalioSeriesSeqNum";
            this.gcolMTTorlalioSeriesSeqNum.ColumnEdit = this.repositoryitemMTTorlalioSeriesSeqNum;
            this.gcolMTTorlalioSeriesSeqNum.Visible = true;
            this.gcolMTTorlalioSeriesSeqNum.FieldName = "SeqNum";
            this.gcolMTTorlalioSeriesSeqNum.VisibleIndex = 2;
            // 
            // gcolMTTorlalioSeriesSeriesId
            // 
            this.gcolMTTorlalioSeriesSeriesId.Caption = "SeriesId";
            this.gcolMTTorlalioSeriesSeriesId.Name = "gcolMTTorlalioSeriesSeriesId";
            this.gcolMTTorlalioSeriesSeriesId.ColumnEdit = this.repositoryitemMTTorlalioSeriesSeriesId;
            this.gcolMTTorlalioSeriesSeriesId.Visible = true;
            this.gcolMTTorlalioSeriesSeriesId.FieldName = "SeriesId";
            this.gcolMTTorlalioSeriesSeriesId.VisibleIndex = 3;
            // 
            // gcolMTTorlalioSeriesTorlalioBrand
            // 
            this.gcolMTTorlalioSeriesTorlalioBrand.Caption = "品牌";
            this.gcolMTTorlalioSeriesTorlalioBrand.Name = "gcolMTTorlalioSeriesTorlalioBrand";
            this.gcolMTTorlalioSeriesTorlalioBrand.ColumnEdit = this.repositoryitemMTTorlalioSeriesTorlalioBrand;
            this.gcolMTTorlalioSeriesTorlalioBrand.Visible = true;
            this.gcolMTTorlalioSeriesTorlalioBrand.FieldName = "TorlalioBrand";
            this.gcolMTTorlalioSeriesTorlalioBrand.VisibleIndex = 4;
            // 
            // gcolMTTorlalioSeriesDescription
            // 
            this.gcolMTTorlalioSeriesDescription.Caption = "描述";
            this.gcolMTTorlalioSeriesDescription.Name = "gcolMTTorlalioSeriesDescription";
            this.gcolMTTorlalioSeriesDescription.ColumnEdit = this.repositoryitemMTTorlalioSeriesDescription;
            this.gcolMTTorlalioSeriesDescription.Visible = true;
            this.gcolMTTorlalioSeriesDescription.FieldName = "Description";
            this.gcolMTTorlalioSeriesDescription.VisibleIndex = 5;
            // 
            // gcolMTTorlalioSeriesTorlalioClass
            // 
            this.gcolMTTorlalioSeriesTorlalioClass.Caption = "款式";
            this.gcolMTTorlalioSeriesTorlalioClass.Name = "gcolMTTorlalioSeriesTorlalioClass";
            this.gcolMTTorlalioSeriesTorlalioClass.ColumnEdit = this.repositoryitemMTTorlalioSeriesTorlalioClass;
            this.gcolMTTorlalioSeriesTorlalioClass.Visible = true;
            this.gcolMTTorlalioSeriesTorlalioClass.FieldName = "TorlalioClass";
            this.gcolMTTorlalioSeriesTorlalioClass.VisibleIndex = 6;
            // 
            // gcolMTTorlalioSeriesRemark
            // 
            this.gcolMTTorlalioSeriesRemark.Caption = "备注";
            this.gcolMTTorlalioSeriesRemark.Name = "gcolMTTorlalioSeriesRemark";
            this.gcolMTTorlalioSeriesRemark.ColumnEdit = this.repositoryitemMTTorlalioSeriesRemark;
            this.gcolMTTorlalioSeriesRemark.Visible = true;
            this.gcolMTTorlalioSeriesRemark.FieldName = "Remark";
            this.gcolMTTorlalioSeriesRemark.VisibleIndex = 7;
            // 
            // gcolMTTorlalioSeriesCreateUser
            // 
            this.gcolMTTorlalioSeriesCreateUser.Caption = "创建用户";
            this.gcolMTTorlalioSeriesCreateUser.Name = "gcolMTTorlalioSeriesCreateUser";
            this.gcolMTTorlalioSeriesCreateUser.ColumnEdit = this.repositoryitemMTTorlalioSeriesCreateUser;
            this.gcolMTTorlalioSeriesCreateUser.Visible = true;
            this.gcolMTTorlalioSeriesCreateUser.FieldName = "CreateUser";
            this.gcolMTTorlalioSeriesCreateUser.VisibleIndex = 8;
            // 
            // gcolMTTorlalioSeriesCreateDatetime
            // 
            this.gcolMTTorlalioSeriesCreateDatetime.Caption = "创建日期";
            this.gcolMTTorlalioSeriesCreateDatetime.Name = "gcolMTTorlalioSeriesCreateDatetime";
            this.gcolMTTorlalioSeriesCreateDatetime.ColumnEdit = this.repositoryitemMTTorlalioSeriesCreateDatetime;
            this.gcolMTTorlalioSeriesCreateDatetime.Visible = true;
            this.gcolMTTorlalioSeriesCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMTTorlalioSeriesCreateDatetime.VisibleIndex = 9;
            // 
            // gcolMTTorlalioSeriesLastUpdateUser
            // 
            this.gcolMTTorlalioSeriesLastUpdateUser.Caption = "修改用户";
            this.gcolMTTorlalioSeriesLastUpdateUser.Name = "gcolMTTorlalioSeriesLastUpdateUser";
            this.gcolMTTorlalioSeriesLastUpdateUser.ColumnEdit = this.repositoryitemMTTorlalioSeriesLastUpdateUser;
            this.gcolMTTorlalioSeriesLastUpdateUser.Visible = true;
            this.gcolMTTorlalioSeriesLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMTTorlalioSeriesLastUpdateUser.VisibleIndex = 10;
            // 
            // gcolMTTorlalioSeriesLastUpdateDatetime
            // 
            this.gcolMTTorlalioSeriesLastUpdateDatetime.Caption = "修改日期";
            this.gcolMTTorlalioSeriesLastUpdateDatetime.Name = "gcolMTTorlalioSeriesLastUpdateDatetime";
            this.gcolMTTorlalioSeriesLastUpdateDatetime.ColumnEdit = this.repositoryitemMTTorlalioSeriesLastUpdateDatetime;
            this.gcolMTTorlalioSeriesLastUpdateDatetime.Visible = true;
            this.gcolMTTorlalioSeriesLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMTTorlalioSeriesLastUpdateDatetime.VisibleIndex = 11;
            // 
            // repositoryitemMTTorlalioSeriesTorlalioSeries
            // 
            this.repositoryitemMTTorlalioSeriesTorlalioSeries.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesTorlalioSeries.Name = "repositoryitemMTTorlalioSeriesTorlalioSeries";
            // 
            // repositoryitemMTTorlalioSeriesSeqNum
            // 
            this.repositoryitemMTTorlalioSeriesSeqNum.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesSeqNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTTorlalioSeriesSeqNum.Name = "repositoryitemMTTorlalioSeriesSeqNum";
            // 
            // repositoryitemMTTorlalioSeriesSeriesId
            // 
            this.repositoryitemMTTorlalioSeriesSeriesId.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesSeriesId.Name = "repositoryitemMTTorlalioSeriesSeriesId";
            // 
            // repositoryitemMTTorlalioSeriesTorlalioBrand
            // 
            this.repositoryitemMTTorlalioSeriesTorlalioBrand.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesTorlalioBrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioSeriesTorlalioBrand.Name = "repositoryitemMTTorlalioSeriesTorlalioBrand";
            this.repositoryitemMTTorlalioSeriesTorlalioBrand.NullText = "";
            // 
            // repositoryitemMTTorlalioSeriesDescription
            // 
            this.repositoryitemMTTorlalioSeriesDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioSeriesDescription.Name = "repositoryitemMTTorlalioSeriesDescription";
            // 
            // repositoryitemMTTorlalioSeriesTorlalioClass
            // 
            this.repositoryitemMTTorlalioSeriesTorlalioClass.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesTorlalioClass.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioSeriesTorlalioClass.Name = "repositoryitemMTTorlalioSeriesTorlalioClass";
            this.repositoryitemMTTorlalioSeriesTorlalioClass.NullText = "";
            // 
            // repositoryitemMTTorlalioSeriesRemark
            // 
            this.repositoryitemMTTorlalioSeriesRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioSeriesRemark.Name = "repositoryitemMTTorlalioSeriesRemark";
            // 
            // repositoryitemMTTorlalioSeriesCreateUser
            // 
            this.repositoryitemMTTorlalioSeriesCreateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesCreateUser.Name = "repositoryitemMTTorlalioSeriesCreateUser";
            // 
            // repositoryitemMTTorlalioSeriesCreateDatetime
            // 
            this.repositoryitemMTTorlalioSeriesCreateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioSeriesCreateDatetime.Name = "repositoryitemMTTorlalioSeriesCreateDatetime";
            // 
            // repositoryitemMTTorlalioSeriesLastUpdateUser
            // 
            this.repositoryitemMTTorlalioSeriesLastUpdateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesLastUpdateUser.Name = "repositoryitemMTTorlalioSeriesLastUpdateUser";
            // 
            // repositoryitemMTTorlalioSeriesLastUpdateDatetime
            // 
            this.repositoryitemMTTorlalioSeriesLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioSeriesLastUpdateDatetime.Name = "repositoryitemMTTorlalioSeriesLastUpdateDatetime";
            // 
            // ctlMTTorlalioSeriesGridControl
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
            this.Name = "ctlMTTorlalioSeriesGridControl";
            this.Text = "摩托车系列列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesSeqNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesSeriesId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesLastUpdateDatetime)).EndInit();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesTorlalioSeries;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesSeqNum;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesSeriesId;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesTorlalioBrand;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesDescription;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesTorlalioClass;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesRemark;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesCreateUser;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesCreateDatetime;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesLastUpdateUser;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesLastUpdateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioSeriesTorlalioSeries;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTTorlalioSeriesSeqNum;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioSeriesSeriesId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioSeriesTorlalioBrand;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioSeriesDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioSeriesTorlalioClass;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioSeriesRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioSeriesCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioSeriesCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioSeriesLastUpdateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioSeriesLastUpdateDatetime;
    }
}
