using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ALLATRO.Persistence;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using MS.Entity;

namespace MS.Client.GridControl
{
	/// <summary>
	/// Summary description for ctlMSSyncLogGridControl.
	/// </summary>
	public class ctlMSSyncLogGridControl : ALLATRO.UI.Controls.UserControl
    {
        #region Controls

        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSSyncLogTableName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSSyncLogExecuteTime;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSSyncLogCreateDatetime;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSSyncLogCreateUser;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSSyncLogLastUpdateDatetime;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSSyncLogLastUpdateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSSyncLogTableName;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSSyncLogExecuteTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSSyncLogCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSSyncLogCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSSyncLogLastUpdateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSSyncLogLastUpdateUser;

        #endregion
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMSSyncLogGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMSSyncLogTableName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSSyncLogExecuteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSSyncLogCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSSyncLogCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSSyncLogLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSSyncLogLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMSSyncLogTableName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSSyncLogExecuteTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSSyncLogCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSSyncLogCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSSyncLogLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSSyncLogLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogTableName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogExecuteTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogLastUpdateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogLastUpdateUser)).BeginInit();
            this.SuspendLayout();
            // 
            // GridControl
            // 
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // GridControl.EmbeddedNavigator
            // 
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
            this.repositoryitemMSSyncLogTableName,
            this.repositoryitemMSSyncLogExecuteTime,
            this.repositoryitemMSSyncLogCreateDatetime,
            this.repositoryitemMSSyncLogCreateUser,
            this.repositoryitemMSSyncLogLastUpdateDatetime,
            this.repositoryitemMSSyncLogLastUpdateUser});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMSSyncLogTableName,
            this.gcolMSSyncLogExecuteTime,
            this.gcolMSSyncLogCreateDatetime,
            this.gcolMSSyncLogCreateUser,
            this.gcolMSSyncLogLastUpdateDatetime,
            this.gcolMSSyncLogLastUpdateUser});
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
            // gcolMSSyncLogTableName
            // 
            this.gcolMSSyncLogTableName.Caption = "同步表名";
            this.gcolMSSyncLogTableName.Name = "gcolMSSyncLogTableName";
            this.gcolMSSyncLogTableName.ColumnEdit = this.repositoryitemMSSyncLogTableName;
            this.gcolMSSyncLogTableName.Visible = true;
            this.gcolMSSyncLogTableName.FieldName = "TableName";
            this.gcolMSSyncLogTableName.VisibleIndex = 1;
            // 
            // gcolMSSyncLogExecuteTime
            // 
            this.gcolMSSyncLogExecuteTime.Caption = "同步时间";
            this.gcolMSSyncLogExecuteTime.Name = "gcolMSSyncLogExecuteTime";
            this.gcolMSSyncLogExecuteTime.ColumnEdit = this.repositoryitemMSSyncLogExecuteTime;
            this.gcolMSSyncLogExecuteTime.Visible = true;
            this.gcolMSSyncLogExecuteTime.FieldName = "ExecuteTime";
            this.gcolMSSyncLogExecuteTime.VisibleIndex = 2;
            // 
            // gcolMSSyncLogCreateDatetime
            // 
            this.gcolMSSyncLogCreateDatetime.Caption = "创建日期";
            this.gcolMSSyncLogCreateDatetime.Name = "gcolMSSyncLogCreateDatetime";
            this.gcolMSSyncLogCreateDatetime.ColumnEdit = this.repositoryitemMSSyncLogCreateDatetime;
            this.gcolMSSyncLogCreateDatetime.Visible = true;
            this.gcolMSSyncLogCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMSSyncLogCreateDatetime.VisibleIndex = 3;
            // 
            // gcolMSSyncLogCreateUser
            // 
            this.gcolMSSyncLogCreateUser.Caption = "创建用户";
            this.gcolMSSyncLogCreateUser.Name = "gcolMSSyncLogCreateUser";
            this.gcolMSSyncLogCreateUser.ColumnEdit = this.repositoryitemMSSyncLogCreateUser;
            this.gcolMSSyncLogCreateUser.Visible = true;
            this.gcolMSSyncLogCreateUser.FieldName = "CreateUser";
            this.gcolMSSyncLogCreateUser.VisibleIndex = 4;
            // 
            // gcolMSSyncLogLastUpdateDatetime
            // 
            this.gcolMSSyncLogLastUpdateDatetime.Caption = "修改日期";
            this.gcolMSSyncLogLastUpdateDatetime.Name = "gcolMSSyncLogLastUpdateDatetime";
            this.gcolMSSyncLogLastUpdateDatetime.ColumnEdit = this.repositoryitemMSSyncLogLastUpdateDatetime;
            this.gcolMSSyncLogLastUpdateDatetime.Visible = true;
            this.gcolMSSyncLogLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMSSyncLogLastUpdateDatetime.VisibleIndex = 5;
            // 
            // gcolMSSyncLogLastUpdateUser
            // 
            this.gcolMSSyncLogLastUpdateUser.Caption = "修改用户";
            this.gcolMSSyncLogLastUpdateUser.Name = "gcolMSSyncLogLastUpdateUser";
            this.gcolMSSyncLogLastUpdateUser.ColumnEdit = this.repositoryitemMSSyncLogLastUpdateUser;
            this.gcolMSSyncLogLastUpdateUser.Visible = true;
            this.gcolMSSyncLogLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMSSyncLogLastUpdateUser.VisibleIndex = 6;
            // 
            // repositoryitemMSSyncLogTableName
            // 
            this.repositoryitemMSSyncLogTableName.AutoHeight = false;
            this.repositoryitemMSSyncLogTableName.Name = "repositoryitemMSSyncLogTableName";
            // 
            // repositoryitemMSSyncLogExecuteTime
            // 
            this.repositoryitemMSSyncLogExecuteTime.AutoHeight = false;
            this.repositoryitemMSSyncLogExecuteTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSSyncLogExecuteTime.Name = "repositoryitemMSSyncLogExecuteTime";
            // 
            // repositoryitemMSSyncLogCreateDatetime
            // 
            this.repositoryitemMSSyncLogCreateDatetime.AutoHeight = false;
            this.repositoryitemMSSyncLogCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSSyncLogCreateDatetime.Name = "repositoryitemMSSyncLogCreateDatetime";
            // 
            // repositoryitemMSSyncLogCreateUser
            // 
            this.repositoryitemMSSyncLogCreateUser.AutoHeight = false;
            this.repositoryitemMSSyncLogCreateUser.Name = "repositoryitemMSSyncLogCreateUser";
            // 
            // repositoryitemMSSyncLogLastUpdateDatetime
            // 
            this.repositoryitemMSSyncLogLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMSSyncLogLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSSyncLogLastUpdateDatetime.Name = "repositoryitemMSSyncLogLastUpdateDatetime";
            // 
            // repositoryitemMSSyncLogLastUpdateUser
            // 
            this.repositoryitemMSSyncLogLastUpdateUser.AutoHeight = false;
            this.repositoryitemMSSyncLogLastUpdateUser.Name = "repositoryitemMSSyncLogLastUpdateUser";
            // 
            // AuthorizProvider
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            // 
            // ctlMSSyncLogGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlMSSyncLogGridControl";
            this.Text = "同步记录列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogTableName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogExecuteTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogLastUpdateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogLastUpdateUser)).EndInit();
            this.ResumeLayout(false);
        }

        #region Fields
        private System.ComponentModel.IContainer components = null;
        private Boolean enableEdit;
        #endregion

        #region Constructors
        public ctlMSSyncLogGridControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// 是否可编辑，默认不可编辑
        /// </summary>
        public Boolean EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        #endregion

        #region Overridable methods
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx (e);
            this.GridControl.DoubleClick +=new EventHandler(this.GridControl_DoubleClick);
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            MSSyncLog info;
            if (this.GridView.RowCount == 0)
            {
                info = new MSSyncLog();
                
                if (System.Windows.Forms.DialogResult.OK == ShowDialogEx(typeof(Client.Detail.frmMSSyncLog), info))
                {
                    if (GridControl.DataSource is PersistenceCollection<MSSyncLog>)
                    {
                        PersistenceCollection<MSSyncLog> list = this.GridControl.DataSource as PersistenceCollection<MSSyncLog>;
                        if(list!=null)
                            list.Add(info);
                        
                    }
                }
            }
            else if (GridView.FocusedRowHandle > -1)
            {
                info = this.GridView.GetRow(this.GridView.FocusedRowHandle) as MSSyncLog;
                ShowDialogEx(typeof(Client.Detail.frmMSSyncLog), info);
            }
        }
        #endregion
	}
}
