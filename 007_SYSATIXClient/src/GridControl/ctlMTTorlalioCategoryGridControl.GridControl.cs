/*
 * Shows MTTorlalioCategory entities in a DevExpress grid with twelve columns, each bound by
 * FieldName to an entity property and given its own repository editor. InitializeComponent builds
 * the grid, its single view, the columns and the editors between BeginInit and EndInit calls, and
 * registers authorization IDs through AuthorizProvider. On load, the double-click handler is
 * attached and the series look-up editor is filled. A double-click either creates a new entity
 * through the frmMTTorlalioCategory dialog when the grid has no rows, or opens the focused row's
 * entity in that dialog. New entities reach the grid only when its DataSource is a
 * PersistenceCollection<MTTorlalioCategory>.
 */
using System;
using System.Collections.Generic;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using SYSATIX.Client.Provider;
using SYSATIX.Client.Detail;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using ALLATRO.UI.Provider;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;

namespace SYSATIX.Client.GridControl
{
	/// <summary>
	/// Lists MTTorlalioCategory rows in a grid with an auto-filter row, and double-clicking opens the
	/// frmMTTorlalioCategory dialog.
	/// </summary>
	public class ctlMTTorlalioCategoryGridControl : ALLATRO.UI.Controls.UserControl
	{
		/// <summary>
		/// GridView is the GridControl's MainView and its only registered view, and the
		/// double-click handler reads row count and focus from it.
		/// </summary>
		public DevExpress.XtraGrid.GridControl GridControl;
		public DevExpress.XtraGrid.Views.Grid.GridView GridView;
		public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryTorlalioCategory;
		public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategorySeqNum;
		public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryCategoryId;
		public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryTorlalioSeries;
		public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryTorlalioClass;
		public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryDescription;
		public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryGBClass;
		public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryRemark;
		public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryCreateUser;
		public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryCreateDatetime;
		public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryLastUpdateUser;
		public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioCategoryLastUpdateDatetime;
		/// <summary>
		/// Each editor is set as the ColumnEdit of the column with the matching name and is also
		/// registered in GridControl.RepositoryItems.
		/// </summary>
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
		
		public ctlMTTorlalioCategoryGridControl()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Called from the constructor, so an override in a derived class runs before that class's
		/// own constructor body.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolMTTorlalioCategoryTorlalioCategory = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemMTTorlalioCategoryTorlalioCategory = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gcolMTTorlalioCategorySeqNum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemMTTorlalioCategorySeqNum = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.gcolMTTorlalioCategoryCategoryId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemMTTorlalioCategoryCategoryId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gcolMTTorlalioCategoryTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemMTTorlalioCategoryTorlalioSeries = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.gcolMTTorlalioCategoryTorlalioClass = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemMTTorlalioCategoryTorlalioClass = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gcolMTTorlalioCategoryDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemMTTorlalioCategoryDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.gcolMTTorlalioCategoryGBClass = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemMTTorlalioCategoryGBClass = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gcolMTTorlalioCategoryRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemMTTorlalioCategoryRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.gcolMTTorlalioCategoryCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemMTTorlalioCategoryCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gcolMTTorlalioCategoryCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemMTTorlalioCategoryCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.gcolMTTorlalioCategoryLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemMTTorlalioCategoryLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gcolMTTorlalioCategoryLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemMTTorlalioCategoryLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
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
			// GridControl
			// 
			AuthorizProvider.SetAuthorizable(this.GridControl, false);
			AuthorizProvider.SetDescription(this.GridControl, "");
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
			AuthorizProvider.SetID(this.GridControl, "1B753D27-DD8C-4A12-967B-8F4A309206A5");
			this.GridControl.Location = new System.Drawing.Point(0, 0);
			this.GridControl.MainView = this.GridView;
			this.GridControl.Name = "GridControl";
			AuthorizProvider.SetParent(this.GridControl, "");
			this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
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
			this.GridControl.Size = new System.Drawing.Size(580, 400);
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
									this.GridView});
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
			this.GridView.GridControl = this.GridControl;
			this.GridView.Name = "GridView";
			this.GridView.OptionsDetail.AllowZoomDetail = false;
			this.GridView.OptionsDetail.EnableMasterViewMode = false;
			this.GridView.OptionsDetail.ShowDetailTabs = false;
			this.GridView.OptionsView.ColumnAutoWidth = false;
			this.GridView.OptionsView.ShowAutoFilterRow = true;
			this.GridView.OptionsView.ShowDetailButtons = false;
			this.GridView.OptionsView.ShowGroupPanel = false;
			// 
			// gcolMTTorlalioCategoryTorlalioCategory
			// 
			this.gcolMTTorlalioCategoryTorlalioCategory.Caption = "车型类别";
			this.gcolMTTorlalioCategoryTorlalioCategory.ColumnEdit = this.repositoryitemMTTorlalioCategoryTorlalioCategory;
			this.gcolMTTorlalioCategoryTorlalioCategory.FieldName = "TorlalioCategory";
			this.gcolMTTorlalioCategoryTorlalioCategory.Name = "gcolMTTorlalioCategoryTorlalioCategory";
			this.gcolMTTorlalioCategoryTorlalioCategory.Visible = true;
			this.gcolMTTorlalioCategoryTorlalioCategory.VisibleIndex = 0;
			// 
			// repositoryitemMTTorlalioCategoryTorlalioCategory
			// 
			this.repositoryitemMTTorlalioCategoryTorlalioCategory.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryTorlalioCategory.Name = "repositoryitemMTTorlalioCategoryTorlalioCategory";
			// 
			// gcolMTTorlalioCategorySeqNum
			// 
			this.gcolMTTorlalioCategorySeqNum.Caption = "序号";
			this.gcolMTTorlalioCategorySeqNum.ColumnEdit = this.repositoryitemMTTorlalioCategorySeqNum;
			this.gcolMTTorlalioCategorySeqNum.FieldName = "SeqNum";
			this.gcolMTTorlalioCategorySeqNum.Name = "gcolMTTorlalioCategorySeqNum";
			this.gcolMTTorlalioCategorySeqNum.Visible = true;
			this.gcolMTTorlalioCategorySeqNum.VisibleIndex = 1;
			// 
			// repositoryitemMTTorlalioCategorySeqNum
			// 
			this.repositoryitemMTTorlalioCategorySeqNum.AutoHeight = false;
			this.repositoryitemMTTorlalioCategorySeqNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemMTTorlalioCategorySeqNum.Name = "repositoryitemMTTorlalioCategorySeqNum";
			// 
			// gcolMTTorlalioCategoryCategoryId
			// 
			this.gcolMTTorlalioCategoryCategoryId.Caption = "CategoryId";
			this.gcolMTTorlalioCategoryCategoryId.ColumnEdit = this.repositoryitemMTTorlalioCategoryCategoryId;
			this.gcolMTTorlalioCategoryCategoryId.FieldName = "CategoryId";
			this.gcolMTTorlalioCategoryCategoryId.Name = "gcolMTTorlalioCategoryCategoryId";
			this.gcolMTTorlalioCategoryCategoryId.Visible = true;
			this.gcolMTTorlalioCategoryCategoryId.VisibleIndex = 2;
			// 
			// repositoryitemMTTorlalioCategoryCategoryId
			// 
			this.repositoryitemMTTorlalioCategoryCategoryId.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryCategoryId.Name = "repositoryitemMTTorlalioCategoryCategoryId";
			// 
			// gcolMTTorlalioCategoryTorlalioSeries
			// 
			this.gcolMTTorlalioCategoryTorlalioSeries.Caption = "系列";
			this.gcolMTTorlalioCategoryTorlalioSeries.ColumnEdit = this.repositoryitemMTTorlalioCategoryTorlalioSeries;
			this.gcolMTTorlalioCategoryTorlalioSeries.FieldName = "TorlalioSeries";
			this.gcolMTTorlalioCategoryTorlalioSeries.Name = "gcolMTTorlalioCategoryTorlalioSeries";
			this.gcolMTTorlalioCategoryTorlalioSeries.Visible = true;
			this.gcolMTTorlalioCategoryTorlalioSeries.VisibleIndex = 3;
			// 
			// repositoryitemMTTorlalioCategoryTorlalioSeries
			// 
			this.repositoryitemMTTorlalioCategoryTorlalioSeries.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryTorlalioSeries.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioCategoryTorlalioSeries.Name = "repositoryitemMTTorlalioCategoryTorlalioSeries";
			this.repositoryitemMTTorlalioCategoryTorlalioSeries.NullText = "";
			// 
			// gcolMTTorlalioCategoryTorlalioClass
			// 
			this.gcolMTTorlalioCategoryTorlalioClass.Caption = "款式";
			this.gcolMTTorlalioCategoryTorlalioClass.ColumnEdit = this.repositoryitemMTTorlalioCategoryTorlalioClass;
			this.gcolMTTorlalioCategoryTorlalioClass.FieldName = "TorlalioClass";
			this.gcolMTTorlalioCategoryTorlalioClass.Name = "gcolMTTorlalioCategoryTorlalioClass";
			this.gcolMTTorlalioCategoryTorlalioClass.Visible = true;
			this.gcolMTTorlalioCategoryTorlalioClass.VisibleIndex = 4;
			// 
			// repositoryitemMTTorlalioCategoryTorlalioClass
			// 
			this.repositoryitemMTTorlalioCategoryTorlalioClass.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryTorlalioClass.Name = "repositoryitemMTTorlalioCategoryTorlalioClass";
			// 
			// gcolMTTorlalioCategoryDescription
			// 
			this.gcolMTTorlalioCategoryDescription.Caption = "描述";
			this.gcolMTTorlalioCategoryDescription.ColumnEdit = this.repositoryitemMTTorlalioCategoryDescription;
			this.gcolMTTorlalioCategoryDescription.FieldName = "Description";
			this.gcolMTTorlalioCategoryDescription.Name = "gcolMTTorlalioCategoryDescription";
			this.gcolMTTorlalioCategoryDescription.Visible = true;
			this.gcolMTTorlalioCategoryDescription.VisibleIndex = 5;
			// 
			// repositoryitemMTTorlalioCategoryDescription
			// 
			this.repositoryitemMTTorlalioCategoryDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioCategoryDescription.Name = "repositoryitemMTTorlalioCategoryDescription";
			// 
			// gcolMTTorlalioCategoryGBClass
			// 
			this.gcolMTTorlalioCategoryGBClass.Caption = "国标类别";
			this.gcolMTTorlalioCategoryGBClass.ColumnEdit = this.repositoryitemMTTorlalioCategoryGBClass;
			this.gcolMTTorlalioCategoryGBClass.FieldName = "GBClass";
			this.gcolMTTorlalioCategoryGBClass.Name = "gcolMTTorlalioCategoryGBClass";
			this.gcolMTTorlalioCategoryGBClass.Visible = true;
			this.gcolMTTorlalioCategoryGBClass.VisibleIndex = 6;
			// 
			// repositoryitemMTTorlalioCategoryGBClass
			// 
			this.repositoryitemMTTorlalioCategoryGBClass.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryGBClass.Name = "repositoryitemMTTorlalioCategoryGBClass";
			// 
			// gcolMTTorlalioCategoryRemark
			// 
			this.gcolMTTorlalioCategoryRemark.Caption = "备注";
			this.gcolMTTorlalioCategoryRemark.ColumnEdit = this.repositoryitemMTTorlalioCategoryRemark;
			this.gcolMTTorlalioCategoryRemark.FieldName = "Remark";
			this.gcolMTTorlalioCategoryRemark.Name = "gcolMTTorlalioCategoryRemark";
			this.gcolMTTorlalioCategoryRemark.Visible = true;
			this.gcolMTTorlalioCategoryRemark.VisibleIndex = 7;
			// 
			// repositoryitemMTTorlalioCategoryRemark
			// 
			this.repositoryitemMTTorlalioCategoryRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioCategoryRemark.Name = "repositoryitemMTTorlalioCategoryRemark";
			// 
			// gcolMTTorlalioCategoryCreateUser
			// 
			this.gcolMTTorlalioCategoryCreateUser.Caption = "创建用户";
			this.gcolMTTorlalioCategoryCreateUser.ColumnEdit = this.repositoryitemMTTorlalioCategoryCreateUser;
			this.gcolMTTorlalioCategoryCreateUser.FieldName = "CreateUser";
			this.gcolMTTorlalioCategoryCreateUser.Name = "gcolMTTorlalioCategoryCreateUser";
			this.gcolMTTorlalioCategoryCreateUser.Visible = true;
			this.gcolMTTorlalioCategoryCreateUser.VisibleIndex = 8;
			// 
			// repositoryitemMTTorlalioCategoryCreateUser
			// 
			this.repositoryitemMTTorlalioCategoryCreateUser.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryCreateUser.Name = "repositoryitemMTTorlalioCategoryCreateUser";
			// 
			// gcolMTTorlalioCategoryCreateDatetime
			// 
			this.gcolMTTorlalioCategoryCreateDatetime.Caption = "创建日期";
			this.gcolMTTorlalioCategoryCreateDatetime.ColumnEdit = this.repositoryitemMTTorlalioCategoryCreateDatetime;
			this.gcolMTTorlalioCategoryCreateDatetime.FieldName = "CreateDatetime";
			this.gcolMTTorlalioCategoryCreateDatetime.Name = "gcolMTTorlalioCategoryCreateDatetime";
			this.gcolMTTorlalioCategoryCreateDatetime.Visible = true;
			this.gcolMTTorlalioCategoryCreateDatetime.VisibleIndex = 9;
			// 
			// repositoryitemMTTorlalioCategoryCreateDatetime
			// 
			this.repositoryitemMTTorlalioCategoryCreateDatetime.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioCategoryCreateDatetime.Name = "repositoryitemMTTorlalioCategoryCreateDatetime";
			// 
			// gcolMTTorlalioCategoryLastUpdateUser
			// 
			this.gcolMTTorlalioCategoryLastUpdateUser.Caption = "修改用户";
			this.gcolMTTorlalioCategoryLastUpdateUser.ColumnEdit = this.repositoryitemMTTorlalioCategoryLastUpdateUser;
			this.gcolMTTorlalioCategoryLastUpdateUser.FieldName = "LastUpdateUser";
			this.gcolMTTorlalioCategoryLastUpdateUser.Name = "gcolMTTorlalioCategoryLastUpdateUser";
			this.gcolMTTorlalioCategoryLastUpdateUser.Visible = true;
			this.gcolMTTorlalioCategoryLastUpdateUser.VisibleIndex = 10;
			// 
			// repositoryitemMTTorlalioCategoryLastUpdateUser
			// 
			this.repositoryitemMTTorlalioCategoryLastUpdateUser.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryLastUpdateUser.Name = "repositoryitemMTTorlalioCategoryLastUpdateUser";
			// 
			// gcolMTTorlalioCategoryLastUpdateDatetime
			// 
			this.gcolMTTorlalioCategoryLastUpdateDatetime.Caption = "修改日期";
			this.gcolMTTorlalioCategoryLastUpdateDatetime.ColumnEdit = this.repositoryitemMTTorlalioCategoryLastUpdateDatetime;
			this.gcolMTTorlalioCategoryLastUpdateDatetime.FieldName = "LastUpdateDatetime";
			this.gcolMTTorlalioCategoryLastUpdateDatetime.Name = "gcolMTTorlalioCategoryLastUpdateDatetime";
			this.gcolMTTorlalioCategoryLastUpdateDatetime.Visible = true;
			this.gcolMTTorlalioCategoryLastUpdateDatetime.VisibleIndex = 11;
			// 
			// repositoryitemMTTorlalioCategoryLastUpdateDatetime
			// 
			this.repositoryitemMTTorlalioCategoryLastUpdateDatetime.AutoHeight = false;
			this.repositoryitemMTTorlalioCategoryLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioCategoryLastUpdateDatetime.Name = "repositoryitemMTTorlalioCategoryLastUpdateDatetime";
			// 
			// ctlMTTorlalioCategoryGridControl
			// 
			AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.GridControl);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "CF6D867D-2E63-496A-B399-B130294BFA98");
			this.Name = "ctlMTTorlalioCategoryGridControl";
			AuthorizProvider.SetParent(this, "");
			this.Size = new System.Drawing.Size(580, 400);
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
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
		
		private bool enableEdit = false;
		
		public bool EnableEdit
		{
			set { enableEdit = value; }
			get { return enableEdit; }
		}
		
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e); 
			// Attached after the base load step rather than in InitializeComponent, so
			// double-clicks are not handled before the control loads.
			this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
			// Fills the series look-up editor from MTTorlalioSeriesProvider so the series column can
			// show its values.
			BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioSeriesProvider), this.repositoryitemMTTorlalioCategoryTorlalioSeries, true, false);
		}
		
		private void GridControl_DoubleClick(Object sender, EventArgs e)
		{
			// With no rows there is nothing to open, so the double-click starts a new entity
			// instead.
			if (this.GridView.RowCount == 0)
			{
				MTTorlalioCategory entity = new MTTorlalioCategory();
				// Only an OK result keeps the new entity, and any other result discards it.
				if (base.ShowDialogEx(typeof(frmMTTorlalioCategory), new object[] { entity }) == System.Windows.Forms.DialogResult.OK)
				{
					// If the DataSource is of another type or is null, the entity filled in by the
					// dialog is not added to the grid.
					if (this.GridControl.DataSource is PersistenceCollection<MTTorlalioCategory>)
					{
						PersistenceCollection<MTTorlalioCategory> entities = (PersistenceCollection<MTTorlalioCategory>)this.GridControl.DataSource;
						if(null!=entities)entities.Add(entity);
                    }
                }
            }
            else
            {
                // Negative handles, such as the auto-filter row's, are skipped, so double-clicking
                // there opens nothing.
                if(this.GridView.FocusedRowHandle>-1)
                {
                    // The `as` cast yields null if the focused row is not an MTTorlalioCategory, and
                    // that null is passed to the dialog as is.
                    MTTorlalioCategory entity = this.GridView.GetRow(this.GridView.FocusedRowHandle) as MTTorlalioCategory;
                    // The dialog result is not checked here, unlike in the new-entity branch, and
                    // the grid does nothing further after the dialog closes.
                    base.ShowDialogEx(typeof(frmMTTorlalioCategory), new object[] { entity });
                }
            }
		}
	}
}
