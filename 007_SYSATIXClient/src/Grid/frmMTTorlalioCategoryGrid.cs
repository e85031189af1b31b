/*
 * Shows MTTorlalioCategory records in a DevExpress grid on a TableEdite form and registers the
 * form and its toolbar buttons as permission nodes. InitializeComponent builds twelve columns,
 * each bound by FieldName to an entity property and given its own repository editor. It then hands
 * the grid and view to the base through GridControl and MainView. The constructor sets
 * CollectionType so the base knows the row type. OnLoadEx runs the base load, then hooks grid
 * double-clicks and fills the series lookup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

using G2.Factory;
using ALLATRO.Utils;

using ALLATRO.UI;
using ALLATRO.UI.Authorize;
using ALLATRO.UI.Provider;
using G2.Session;
using ALLATRO.Persistence;
using SYSATIX.Client.Provider;
using SYSATIX.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client.Grid
{
	/// <summary>
	/// Takes bbiSave, bbiNew, bbiCopy, bbiOpen, bbiDelete and panelControl2 from TableEdite and
	/// adds only the grid, the permission wiring and the load hook.
	/// </summary>
	public class frmMTTorlalioCategoryGrid : TableEdite
	{
		#region auto 为容器赋予指定权限
        /// <summary>
        /// One wrapper per toolbar button; each one ties a BarItem to a permission node in
        /// AfterInitializeComponent.
        /// </summary>
        private BarItemAuthorizable barItemAuthorizable4New;
        private BarItemAuthorizable barItemAuthorizable4Save;
        private BarItemAuthorizable barItemAuthorizable4Delte;
        private BarItemAuthorizable barItemAuthorizableCopyAdd;
        private BarItemAuthorizable barItemAuthorizable4Edit;
        /// <summary>
        /// Builds a permission chain: the form hangs under an outer parent ID, Save hangs under the
        /// form, and New, Copy, Edit and Delete hang under Save. Each child names its parent's ID,
        /// so changing an ID means updating every child that points to it. The Copy item reuses the
        /// New item's ID and description. InitializeComponent marks the form non-authorizable with
        /// an empty ID, and the values set here replace those only when this method runs after it.
        /// </summary>
        protected override void AfterInitializeComponent()
        {
            barItemAuthorizable4New = new BarItemAuthorizable();
            barItemAuthorizable4Edit = new BarItemAuthorizable();
            barItemAuthorizable4Save = new BarItemAuthorizable();
            barItemAuthorizable4Delte = new BarItemAuthorizable();
            barItemAuthorizableCopyAdd = new BarItemAuthorizable();

            AuthorizProvider.SetAuthorizable(this, true);
            AuthorizProvider.SetDescription(this, "摩托车车型定义");
            AuthorizProvider.SetID(this, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            AuthorizProvider.SetParent(this, "6507C792-CCEF-40BB-9FE1-A6270673C514");

            AuthorizProvider.SetAuthorizable(barItemAuthorizable4Save, true);
            barItemAuthorizable4Save.BarItem = this.bbiSave;
            AuthorizProvider.SetDescription(barItemAuthorizable4Save, "数据维护");
            barItemAuthorizable4Save.Enabled = true;
            AuthorizProvider.SetID(barItemAuthorizable4Save, "B9DB4B34-67A0-4350-9FD9-119C0EA49D35");
            AuthorizProvider.SetParent(barItemAuthorizable4Save, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");

            AuthorizProvider.SetAuthorizable(barItemAuthorizable4New, true);
            barItemAuthorizable4New.BarItem = this.bbiNew;
            AuthorizProvider.SetDescription(barItemAuthorizable4New, "新增");
            AuthorizProvider.SetID(barItemAuthorizable4New, "7E50C9E5-6BE7-4F9A-A1D9-D401F3F045C3");
            AuthorizProvider.SetParent(barItemAuthorizable4New, "B9DB4B34-67A0-4350-9FD9-119C0EA49D35");

            AuthorizProvider.SetAuthorizable(barItemAuthorizableCopyAdd, true);
            barItemAuthorizableCopyAdd.BarItem = this.bbiCopy;
            AuthorizProvider.SetDescription(barItemAuthorizableCopyAdd, "新增");
            AuthorizProvider.SetID(barItemAuthorizableCopyAdd, "7E50C9E5-6BE7-4F9A-A1D9-D401F3F045C3");
            AuthorizProvider.SetParent(barItemAuthorizableCopyAdd, "B9DB4B34-67A0-4350-9FD9-119C0EA49D35");

            AuthorizProvider.SetAuthorizable(barItemAuthorizable4Edit, true);
            barItemAuthorizable4Edit.BarItem = this.bbiOpen;
            AuthorizProvider.SetDescription(barItemAuthorizable4Edit, "修改");
            AuthorizProvider.SetID(barItemAuthorizable4Edit, "8006B0AA-5C4F-4CEE-9432-C27908611064");
            AuthorizProvider.SetParent(barItemAuthorizable4Edit, "B9DB4B34-67A0-4350-9FD9-119C0EA49D35");

            AuthorizProvider.SetAuthorizable(barItemAuthorizable4Delte, true);
            barItemAuthorizable4Delte.BarItem = this.bbiDelete;
            AuthorizProvider.SetDescription(barItemAuthorizable4Delte, "删除");
            AuthorizProvider.SetID(barItemAuthorizable4Delte, "FB19D560-E30E-4E47-8388-C0BE2BA13268");
            AuthorizProvider.SetParent(barItemAuthorizable4Delte, "B9DB4B34-67A0-4350-9FD9-119C0EA49D35");    
        }
		#endregion

        /// <summary>
        /// Backing value for EnableEdit; it starts false and is read and written here only through
        /// that property.
        /// </summary>
        bool enableEdit = false;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Also handed to the base as GridControl, with gridView as MainView, at the end of
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private GridView   gridView;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryTorlalioCategory;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategorySeqNum;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryCategoryId;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryTorlalioSeries;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryTorlalioClass;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryDescription;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryGBClass;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryRemark;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryCreateUser;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryCreateDatetime;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryLastUpdateUser;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryLastUpdateDatetime;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioCategoryTorlalioCategory;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTTorlalioCategorySeqNum;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioCategoryCategoryId;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioCategoryTorlalioSeries;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioCategoryTorlalioClass;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioCategoryDescription;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioCategoryGBClass;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioCategoryRemark;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioCategoryCreateUser;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioCategoryCreateDatetime;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioCategoryLastUpdateUser;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioCategoryLastUpdateDatetime;


        public frmMTTorlalioCategoryGrid()
		{
			InitializeComponent();
            // Tells the base class which collection type holds the rows, here MTTorlalioCategory
            // entities.
            this.CollectionType = typeof(PersistenceCollection<MTTorlalioCategory>);
        }

     
		public bool EnableEdit
		{
			get
			{
				return this.enableEdit;
			}
			set
			{
				this.enableEdit = value;
			}
		}
        #region LoadEx 窗体初始化
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // Routes double-clicks on the grid to gridControl_DoubleClick once the base load has
            // finished.
            gridControl.DoubleClick += new EventHandler(this.gridControl_DoubleClick);

            // The series column edits through this lookup, whose list comes from
            // MTTorlalioSeriesProvider. Its NullText is empty, so rows without a series show a blank
            // cell.
            BasicProvide.BeginSetLoopUpEdit(this,typeof(MTTorlalioSeriesProvider),repositoryitemMTTorlalioCategoryTorlalioSeries,true,true);

        }
        #endregion
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose call; the finalizer
			// path skips them and goes straight to the base.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMTTorlalioCategoryGrid));
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolMTTorlalioCategoryTorlalioCategory = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioCategorySeqNum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioCategoryCategoryId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioCategoryTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioCategoryTorlalioClass = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioCategoryDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioCategoryGBClass = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioCategoryRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioCategoryCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioCategoryCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioCategoryLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioCategoryLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemMTTorlalioCategoryTorlalioCategory = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioCategorySeqNum = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.repositoryitemMTTorlalioCategoryCategoryId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioCategoryTorlalioSeries = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemMTTorlalioCategoryTorlalioClass = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioCategoryDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemMTTorlalioCategoryGBClass = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioCategoryRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemMTTorlalioCategoryCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioCategoryCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemMTTorlalioCategoryLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioCategoryLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryTorlalioCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategorySeqNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryCategoryId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryTorlalioSeries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryTorlalioClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryGBClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryRemark)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryCreateUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryCreateDatetime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryLastUpdateUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryLastUpdateDatetime)).BeginInit();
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
            this.repositoryitemMTTorlalioCategoryTorlalioCategory,
            this.repositoryitemMTTorlalioCategorySeqNum,
            this.repositoryitemMTTorlalioCategoryCategoryId,
            this.repositoryitemMTTorlalioCategoryTorlalioSeries,
            this.repositoryitemMTTorlalioCategoryTorlalioClass,
            this.repositoryitemMTTorlalioCategoryDescription,
            this.repositoryitemMTTorlalioCategoryGBClass,
            this.repositoryitemMTTorlalioCategoryRemark,
            this.repositoryitemMTTorlalioCategoryCreateUser,
            this.repositoryitemMTTorlalioCategoryCreateDatetime,
            this.repositoryitemMTTorlalioCategoryLastUpdateUser,
            this.repositoryitemMTTorlalioCategoryLastUpdateDatetime});
			this.gridControl.Size = new System.Drawing.Size(895, 322);
			this.gridControl.TabIndex = 1;
			this.gridControl.UseEmbeddedNavigator = false;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioCategoryTorlalioCategory,
            this.gcolMTTorlalioCategorySeqNum,
            this.gcolMTTorlalioCategoryCategoryId,
            this.gcolMTTorlalioCategoryTorlalioSeries,
            this.gcolMTTorlalioCategoryTorlalioClass,
            this.gcolMTTorlalioCategoryDescription,
            this.gcolMTTorlalioCategoryGBClass,
            this.gcolMTTorlalioCategoryRemark,
            this.gcolMTTorlalioCategoryCreateUser,
            this.gcolMTTorlalioCategoryCreateDatetime,
            this.gcolMTTorlalioCategoryLastUpdateUser,
            this.gcolMTTorlalioCategoryLastUpdateDatetime});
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
			// gcolMTTorlalioCategoryTorlalioCategory
			// 
            this.gcolMTTorlalioCategoryTorlalioCategory.Caption = "车型类别";
			this.gcolMTTorlalioCategoryTorlalioCategory.Name = "gcolMTTorlalioCategoryTorlalioCategory";
			this.gcolMTTorlalioCategoryTorlalioCategory.ColumnEdit = this.repositoryitemMTTorlalioCategoryTorlalioCategory;
			this.gcolMTTorlalioCategoryTorlalioCategory.Visible = true;
			this.gcolMTTorlalioCategoryTorlalioCategory.FieldName = "TorlalioCategory";
			this.gcolMTTorlalioCategoryTorlalioCategory.VisibleIndex = 1;
			// 
			// gcolMTTorlalioCategorySeqNum
			// 
            this.gcolMTTorlalioCategorySeqNum.Caption = "序号";
			this.gcolMTTorlalioCategorySeqNum.Name = "gcolMTTorlalioCategorySeqNum";
			this.gcolMTTorlalioCategorySeqNum.ColumnEdit = this.repositoryitemMTTorlalioCategorySeqNum;
			this.gcolMTTorlalioCategorySeqNum.Visible = true;
			this.gcolMTTorlalioCategorySeqNum.FieldName = "SeqNum";
			this.gcolMTTorlalioCategorySeqNum.VisibleIndex = 2;
			// 
			// gcolMTTorlalioCategoryCategoryId
			// 
			this.gcolMTTorlalioCategoryCategoryId.Caption = "CategoryId";
			this.gcolMTTorlalioCategoryCategoryId.Name = "gcolMTTorlalioCategoryCategoryId";
			this.gcolMTTorlalioCategoryCategoryId.ColumnEdit = this.repositoryitemMTTorlalioCategoryCategoryId;
			this.gcolMTTorlalioCategoryCategoryId.Visible = true;
			this.gcolMTTorlalioCategoryCategoryId.FieldName = "CategoryId";
			this.gcolMTTorlalioCategoryCategoryId.VisibleIndex = 3;
			// 
			// gcolMTTorlalioCategoryTorlalioSeries
			// 
			this.gcolMTTorlalioCategoryTorlalioSeries.Caption = "系列";
			this.gcolMTTorlalioCategoryTorlalioSeries.Name = "gcolMTTorlalioCategoryTorlalioSeries";
			this.gcolMTTorlalioCategoryTorlalioSeries.ColumnEdit = this.repositoryitemMTTorlalioCategoryTorlalioSeries;
			this.gcolMTTorlalioCategoryTorlalioSeries.Visible = true;
			this.gcolMTTorlalioCategoryTorlalioSeries.FieldName = "TorlalioSeries";
			this.gcolMTTorlalioCategoryTorlalioSeries.VisibleIndex = 4;
			// 
			// gcolMTTorlalioCategoryTorlalioClass
			// 
            this.gcolMTTorlalioCategoryTorlalioClass.Caption = "款式";
			this.gcolMTTorlalioCategoryTorlalioClass.Name = "gcolMTTorlalioCategoryTorlalioClass";
			this.gcolMTTorlalioCategoryTorlalioClass.ColumnEdit = this.repositoryitemMTTorlalioCategoryTorlalioClass;
			this.gcolMTTorlalioCategoryTorlalioClass.Visible = true;
			this.gcolMTTorlalioCategoryTorlalioClass.FieldName = "TorlalioClass";
			this.gcolMTTorlalioCategoryTorlalioClass.VisibleIndex = 5;
			// 
			// gcolMTTorlalioCategoryDescription
			// 
			this.gcolMTTorlalioCategoryDescription.Caption = "描述";
			this.gcolMTTorlalioCategoryDescription.Name = "gcolMTTorlalioCategoryDescription";
			this.gcolMTTorlalioCategoryDescription.ColumnEdit = this.repositoryitemMTTorlalioCategoryDescription;
			this.gcolMTTorlalioCategoryDescription.Visible = true;
			this.gcolMTTorlalioCategoryDescription.FieldName = "Description";
			this.gcolMTTorlalioCategoryDescription.VisibleIndex = 6;
			// 
			// gcolMTTorlalioCategoryGBClass
			// 
            this.gcolMTTorlalioCategoryGBClass.Caption = "国标类别";
			this.gcolMTTorlalioCategoryGBClass.Name = "gcolMTTorlalioCategoryGBClass";
			this.gcolMTTorlalioCategoryGBClass.ColumnEdit = this.repositoryitemMTTorlalioCategoryGBClass;
			this.gcolMTTorlalioCategoryGBClass.Visible = true;
			this.gcolMTTorlalioCategoryGBClass.FieldName = "GBClass";
			this.gcolMTTorlalioCategoryGBClass.VisibleIndex = 7;
			// 
			// gcolMTTorlalioCategoryRemark
			// 
            this.gcolMTTorlalioCategoryRemark.Caption = "备注";
			this.gcolMTTorlalioCategoryRemark.Name = "gcolMTTorlalioCategoryRemark";
			this.gcolMTTorlalioCategoryRemark.ColumnEdit = this.repositoryitemMTTorlalioCategoryRemark;
			this.gcolMTTorlalioCategoryRemark.Visible = true;
			this.gcolMTTorlalioCategoryRemark.FieldName = "Remark";
			this.gcolMTTorlalioCategoryRemark.VisibleIndex = 8;
			// 
			// gcolMTTorlalioCategoryCreateUser
			// 
            this.gcolMTTorlalioCategoryCreateUser.Caption = "创建用户";
			this.gcolMTTorlalioCategoryCreateUser.Name = "gcolMTTorlalioCategoryCreateUser";
			this.gcolMTTorlalioCategoryCreateUser.ColumnEdit = this.repositoryitemMTTorlalioCategoryCreateUser;
			this.gcolMTTorlalioCategoryCreateUser.Visible = true;
			this.gcolMTTorlalioCategoryCreateUser.FieldName = "CreateUser";
			this.gcolMTTorlalioCategoryCreateUser.VisibleIndex = 9;
			// 
			// gcolMTTorlalioCategoryCreateDatetime
			// 
            this.gcolMTTorlalioCategoryCreateDatetime.Caption = "创建日期";
			this.gcolMTTorlalioCategoryCreateDatetime.Name = "gcolMTTorlalioCategoryCreateDatetime";
			this.gcolMTTorlalioCategoryCreateDatetime.ColumnEdit = this.repositoryitemMTTorlalioCategoryCreateDatetime;
			this.gcolMTTorlalioCategoryCreateDatetime.Visible = true;
			this.gcolMTTorlalioCategoryCreateDatetime.FieldName = "CreateDatetime";
			this.gcolMTTorlalioCategoryCreateDatetime.VisibleIndex = 10;
			// 
			// gcolMTTorlalioCategoryLastUpdateUser
			// 
            this.gcolMTTorlalioCategoryLastUpdateUser.Caption = "修改用户";
			this.gcolMTTorlalioCategoryLastUpdateUser.Name = "gcolMTTorlalioCategoryLastUpdateUser";
			this.gcolMTTorlalioCategoryLastUpdateUser.ColumnEdit = this.repositoryitemMTTorlalioCategoryLastUpdateUser;
			this.gcolMTTorlalioCategoryLastUpdateUser.Visible = true;
			this.gcolMTTorlalioCategoryLastUpdateUser.FieldName = "LastUpdateUser";
			this.gcolMTTorlalioCategoryLastUpdateUser.VisibleIndex = 11;
			// 
			// gcolMTTorlalioCategoryLastUpdateDatetime
			// 
            this.gcolMTTorlalioCategoryLastUpdateDatetime.Caption = "修改日期";
			this.gcolMTTorlalioCategoryLastUpdateDatetime.Name = "gcolMTTorlalioCategoryLastUpdateDatetime";
			this.gcolMTTorlalioCategoryLastUpdateDatetime.ColumnEdit = this.repositoryitemMTTorlalioCategoryLastUpdateDatetime;
			this.gcolMTTorlalioCategoryLastUpdateDatetime.Visible = true;
			this.gcolMTTorlalioCategoryLastUpdateDatetime.FieldName = "LastUpdateDatetime";
			this.gcolMTTorlalioCategoryLastUpdateDatetime.VisibleIndex = 12;
			// 
			// repositoryitemMTTorlalioCategoryTorlalioCategory
			// 
			this.repositoryitemMTTorlalioCategoryTorlalioCategory.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryTorlalioCategory.Name = "repositoryitemMTTorlalioCategoryTorlalioCategory";
			// 
			// repositoryitemMTTorlalioCategorySeqNum
			// 
			this.repositoryitemMTTorlalioCategorySeqNum.AutoHeight = false;
			this.repositoryitemMTTorlalioCategorySeqNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemMTTorlalioCategorySeqNum.Name = "repositoryitemMTTorlalioCategorySeqNum";
			// 
			// repositoryitemMTTorlalioCategoryCategoryId
			// 
			this.repositoryitemMTTorlalioCategoryCategoryId.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryCategoryId.Name = "repositoryitemMTTorlalioCategoryCategoryId";
			// 
			// repositoryitemMTTorlalioCategoryTorlalioSeries
			// 
			this.repositoryitemMTTorlalioCategoryTorlalioSeries.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryTorlalioSeries.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioCategoryTorlalioSeries.Name = "repositoryitemMTTorlalioCategoryTorlalioSeries";
			this.repositoryitemMTTorlalioCategoryTorlalioSeries.NullText = "";
			// 
			// repositoryitemMTTorlalioCategoryTorlalioClass
			// 
			this.repositoryitemMTTorlalioCategoryTorlalioClass.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryTorlalioClass.Name = "repositoryitemMTTorlalioCategoryTorlalioClass";
			// 
			// repositoryitemMTTorlalioCategoryDescription
			// 
			this.repositoryitemMTTorlalioCategoryDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioCategoryDescription.Name = "repositoryitemMTTorlalioCategoryDescription";
			// 
			// repositoryitemMTTorlalioCategoryGBClass
			// 
			this.repositoryitemMTTorlalioCategoryGBClass.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryGBClass.Name = "repositoryitemMTTorlalioCategoryGBClass";
			// 
			// repositoryitemMTTorlalioCategoryRemark
			// 
			this.repositoryitemMTTorlalioCategoryRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioCategoryRemark.Name = "repositoryitemMTTorlalioCategoryRemark";
			// 
			// repositoryitemMTTorlalioCategoryCreateUser
			// 
			this.repositoryitemMTTorlalioCategoryCreateUser.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryCreateUser.Name = "repositoryitemMTTorlalioCategoryCreateUser";
			// 
			// repositoryitemMTTorlalioCategoryCreateDatetime
			// 
			this.repositoryitemMTTorlalioCategoryCreateDatetime.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioCategoryCreateDatetime.Name = "repositoryitemMTTorlalioCategoryCreateDatetime";
			// 
			// repositoryitemMTTorlalioCategoryLastUpdateUser
			// 
			this.repositoryitemMTTorlalioCategoryLastUpdateUser.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryLastUpdateUser.Name = "repositoryitemMTTorlalioCategoryLastUpdateUser";
			// 
			// repositoryitemMTTorlalioCategoryLastUpdateDatetime
			// 
			this.repositoryitemMTTorlalioCategoryLastUpdateDatetime.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioCategoryLastUpdateDatetime.Name = "repositoryitemMTTorlalioCategoryLastUpdateDatetime";
			// 
			// frmMTTorlalioCategoryGrid
			// 
			this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
			this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
			this.GridControl = gridControl;
			this.MainView = gridView;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "frmMTTorlalioCategoryGrid";
			this.Text = "摩托车类别列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryTorlalioCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategorySeqNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryCategoryId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryTorlalioSeries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryTorlalioClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryGBClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryRemark)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryCreateUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryCreateDatetime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryLastUpdateUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioCategoryLastUpdateDatetime)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
    }
}
