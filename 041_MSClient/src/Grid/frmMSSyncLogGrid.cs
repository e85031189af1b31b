/*
 * Lists sync log records in a grid hosted by the TableEdite base form. The constructor builds the
 * controls and then sets CollectionType to PersistenceCollection<MSSyncLog>. InitializeComponent
 * places the grid in panelControl2 and gives it to the base as GridControl with gridView as
 * MainView. It also marks the form as not authorizable, with the description "查看". The grid has
 * six columns, for the table name, execution time and the create and update audit fields. Each
 * column has its own inline editor: date fields get a date edit with a dropdown button, and text
 * fields a plain text edit. OnLoadEx runs the base load first and then attaches the double-click
 * handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MS.Entity;
using MS.Client.Dialog;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ALLATRO.Persistence;
using G2.Session;

namespace MS.Client.Grid
{
	/// <summary>
	/// 同步记录列表
	/// </summary>
	public class frmMSSyncLogGrid : ALLATRO.UI.TableEdite
    {
        /// <summary>
        /// Backing field for EnableEdit; false until a caller sets the property.
        /// </summary>
        private bool enableEdit = false;         //启用编辑

        /// <summary>
        /// Fills panelControl2 and is brought to the front with SetChildIndex 0, after panel1 has
        /// been moved there first.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;  //表格
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSSyncLogTableName;  //同步表名
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSSyncLogExecuteTime;  //同步时间
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSSyncLogCreateDatetime;  //创建日期
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSSyncLogCreateUser;  //创建用户
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSSyncLogLastUpdateDatetime;  //修改日期
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSSyncLogLastUpdateUser;  //修改用户

        /// <summary>
        /// Each editor is added to gridControl.RepositoryItems, so it can serve as the ColumnEdit
        /// of exactly one column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSSyncLogTableName;  //同步表名-行内编辑器
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSSyncLogExecuteTime;  //同步时间-行内编辑器
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSSyncLogCreateDatetime;  //创建日期-行内编辑器
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSSyncLogCreateUser;  //创建用户-行内编辑器
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSSyncLogLastUpdateDatetime;  //修改日期-行内编辑器
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSSyncLogLastUpdateUser;  //修改用户-行内编辑器

		/// <summary>
		///回收站
		/// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public frmMSSyncLogGrid()
		{
			// The controls must exist before CollectionType is assigned. The items of this
			// collection must expose TableName, ExecuteTime, CreateDatetime, CreateUser,
			// LastUpdateDatetime and LastUpdateUser for the columns to bind.
			InitializeComponent();           
            this.CollectionType = typeof(PersistenceCollection<MSSyncLog>);
		}
        
        #region 属性

        /// <summary>
        /// 启用编辑
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        #endregion

        protected override void OnLoadEx(EventArgs e)
        {
            // Base load finishes before the grid's double-click handler is attached.
            base.OnLoadEx(e);
          
            this.gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);  //表格事件

        }

		/// <summary>
		/// 资源清理
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose( bool disposing )
		{
			// Here components is created as a Container in InitializeComponent, so after
			// construction the null check passes and the container is disposed.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMSSyncLogGrid));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogTableName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogExecuteTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogLastUpdateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogLastUpdateUser)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl.EmbeddedNavigator
            // 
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
            this.repositoryitemMSSyncLogTableName,
            this.repositoryitemMSSyncLogExecuteTime,
            this.repositoryitemMSSyncLogCreateDatetime,
            this.repositoryitemMSSyncLogCreateUser,
            this.repositoryitemMSSyncLogLastUpdateDatetime,
            this.repositoryitemMSSyncLogLastUpdateUser});
            this.gridControl.Size = new System.Drawing.Size(895, 322);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMSSyncLogTableName,
            this.gcolMSSyncLogExecuteTime,
            this.gcolMSSyncLogCreateDatetime,
            this.gcolMSSyncLogCreateUser,
            this.gcolMSSyncLogLastUpdateDatetime,
            this.gcolMSSyncLogLastUpdateUser});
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
            // gcolMSSyncLogTableName
            // 
            this.gcolMSSyncLogTableName.Caption = "同步表名";
            this.gcolMSSyncLogTableName.ColumnEdit = this.repositoryitemMSSyncLogTableName;
            this.gcolMSSyncLogTableName.FieldName = "TableName";
            this.gcolMSSyncLogTableName.Name = "gcolMSSyncLogTableName";
            this.gcolMSSyncLogTableName.Visible = true;
            this.gcolMSSyncLogTableName.VisibleIndex = 1;
            // 
            // gcolMSSyncLogExecuteTime
            // 
            this.gcolMSSyncLogExecuteTime.Caption = "同步时间";
            this.gcolMSSyncLogExecuteTime.ColumnEdit = this.repositoryitemMSSyncLogExecuteTime;
            this.gcolMSSyncLogExecuteTime.FieldName = "ExecuteTime";
            this.gcolMSSyncLogExecuteTime.Name = "gcolMSSyncLogExecuteTime";
            this.gcolMSSyncLogExecuteTime.Visible = true;
            this.gcolMSSyncLogExecuteTime.VisibleIndex = 2;
            // 
            // gcolMSSyncLogCreateDatetime
            // 
            this.gcolMSSyncLogCreateDatetime.Caption = "创建日期";
            this.gcolMSSyncLogCreateDatetime.ColumnEdit = this.repositoryitemMSSyncLogCreateDatetime;
            this.gcolMSSyncLogCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMSSyncLogCreateDatetime.Name = "gcolMSSyncLogCreateDatetime";
            this.gcolMSSyncLogCreateDatetime.Visible = true;
            this.gcolMSSyncLogCreateDatetime.VisibleIndex = 3;
            // 
            // gcolMSSyncLogCreateUser
            // 
            this.gcolMSSyncLogCreateUser.Caption = "创建用户";
            this.gcolMSSyncLogCreateUser.ColumnEdit = this.repositoryitemMSSyncLogCreateUser;
            this.gcolMSSyncLogCreateUser.FieldName = "CreateUser";
            this.gcolMSSyncLogCreateUser.Name = "gcolMSSyncLogCreateUser";
            this.gcolMSSyncLogCreateUser.Visible = true;
            this.gcolMSSyncLogCreateUser.VisibleIndex = 4;
            // 
            // gcolMSSyncLogLastUpdateDatetime
            // 
            this.gcolMSSyncLogLastUpdateDatetime.Caption = "修改日期";
            this.gcolMSSyncLogLastUpdateDatetime.ColumnEdit = this.repositoryitemMSSyncLogLastUpdateDatetime;
            this.gcolMSSyncLogLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMSSyncLogLastUpdateDatetime.Name = "gcolMSSyncLogLastUpdateDatetime";
            this.gcolMSSyncLogLastUpdateDatetime.Visible = true;
            this.gcolMSSyncLogLastUpdateDatetime.VisibleIndex = 5;
            // 
            // gcolMSSyncLogLastUpdateUser
            // 
            this.gcolMSSyncLogLastUpdateUser.Caption = "修改用户";
            this.gcolMSSyncLogLastUpdateUser.ColumnEdit = this.repositoryitemMSSyncLogLastUpdateUser;
            this.gcolMSSyncLogLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMSSyncLogLastUpdateUser.Name = "gcolMSSyncLogLastUpdateUser";
            this.gcolMSSyncLogLastUpdateUser.Visible = true;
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
            // frmMSSyncLogGrid
            // 
            this.panelControl2.Controls.Add(this.gridControl);            
            this.panelControl2.Controls.SetChildIndex(this.panel1,0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, "");
            this.GridControl = this.gridControl;
            this.MainView = this.gridView;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "frmMSSyncLogGrid";
            this.Text = "同步记录列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogTableName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogExecuteTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogLastUpdateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSSyncLogLastUpdateUser)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

    }
}
