/*
 * Shows a list of vehicle model records in a DevExpress grid with 29 columns, each bound to an
 * entity field through FieldName and given its own in-place editor. InitializeComponent builds the
 * grid, its view, the columns and the repository editors. OnLoadEx then wires double-click and
 * starts filling the six lookup editors from provider types. Double-clicking an empty grid opens
 * the detail dialog on a new entity and, on OK, adds it to the bound collection. Otherwise a
 * double-click opens the dialog for the focused row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.Utils;
using ALLATRO.UI.Controls;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using G2.Session;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.GridControl
{
	/// <summary>
	/// Nothing in this control assigns the grid's DataSource, so the host must set it. Adding a new
	/// record from the empty grid works only when that DataSource is a PersistenceCollection of the
	/// entity.
	/// </summary>
	public class ctlMTTorlalioModelsGridControl : ALLATRO.UI.Controls.UserControl
	{
        /// <summary>
        /// Public so the host can bind data to the grid and reach the view.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public GridColumn gcolMTTorlalioModelsTorlalioModels;
		public GridColumn gcolMTTorlalioModelsSeqNum;
		public GridColumn gcolMTTorlalioModelsModelsId;
		public GridColumn gcolMTTorlalioModelsModelsName;
		public GridColumn gcolMTTorlalioModelsTorlalioBrand;
		public GridColumn gcolMTTorlalioModelsTorlalioCategory;
		public GridColumn gcolMTTorlalioModelsTorlalioSeries;
		public GridColumn gcolMTTorlalioModelsEngineModels;
		public GridColumn gcolMTTorlalioModelsGradesType;
		public GridColumn gcolMTTorlalioModelsPackageType;
		public GridColumn gcolMTTorlalioModelsFrameType;
		public GridColumn gcolMTTorlalioModelsTorlalioClass;
		public GridColumn gcolMTTorlalioModelsGBClass;
		public GridColumn gcolMTTorlalioModelsEngineType;
		public GridColumn gcolMTTorlalioModelsSalesGrade;
		public GridColumn gcolMTTorlalioModelsConfiguration;
		public GridColumn gcolMTTorlalioModelsProperties;
		public GridColumn gcolMTTorlalioModelsSellingPoint;
		public GridColumn gcolMTTorlalioModelsFuelCapacity;
		public GridColumn gcolMTTorlalioModelsFuelEconomy;
		public GridColumn gcolMTTorlalioModelsMarketTime;
		public GridColumn gcolMTTorlalioModelsCutOffTime;
		public GridColumn gcolMTTorlalioModelsIsActivity;
		public GridColumn gcolMTTorlalioModelsIsNewTorlalioModels;
		public GridColumn gcolMTTorlalioModelsRemark;
		public GridColumn gcolMTTorlalioModelsCreateUser;
		public GridColumn gcolMTTorlalioModelsCreateDatetime;
		public GridColumn gcolMTTorlalioModelsLastUpdateUser;
		public GridColumn gcolMTTorlalioModelsLastUpdateDatetime;
		/// <summary>
		/// Each editor is registered in the grid's RepositoryItems and attached to exactly one
		/// column through ColumnEdit. The six lookup editors start empty and are filled in
		/// OnLoadEx.
		/// </summary>
		private RepositoryItemTextEdit repositoryitemMTTorlalioModelsTorlalioModels;
		private RepositoryItemSpinEdit repositoryitemMTTorlalioModelsSeqNum;
		private RepositoryItemTextEdit repositoryitemMTTorlalioModelsModelsId;
		private RepositoryItemTextEdit repositoryitemMTTorlalioModelsModelsName;
		private RepositoryItemLookUpEdit repositoryitemMTTorlalioModelsTorlalioBrand;
		private RepositoryItemLookUpEdit repositoryitemMTTorlalioModelsTorlalioCategory;
		private RepositoryItemLookUpEdit repositoryitemMTTorlalioModelsTorlalioSeries;
		private RepositoryItemLookUpEdit repositoryitemMTTorlalioModelsEngineModels;
		private RepositoryItemLookUpEdit repositoryitemMTTorlalioModelsGradesType;
		private RepositoryItemLookUpEdit repositoryitemMTTorlalioModelsPackageType;
		private RepositoryItemTextEdit repositoryitemMTTorlalioModelsFrameType;
		private RepositoryItemTextEdit repositoryitemMTTorlalioModelsTorlalioClass;
		private RepositoryItemTextEdit repositoryitemMTTorlalioModelsGBClass;
		private RepositoryItemTextEdit repositoryitemMTTorlalioModelsEngineType;
		private RepositoryItemTextEdit repositoryitemMTTorlalioModelsSalesGrade;
		private RepositoryItemMRUEdit repositoryitemMTTorlalioModelsConfiguration;
		private RepositoryItemMRUEdit repositoryitemMTTorlalioModelsProperties;
		private RepositoryItemMRUEdit repositoryitemMTTorlalioModelsSellingPoint;
		private RepositoryItemSpinEdit repositoryitemMTTorlalioModelsFuelCapacity;
		private RepositoryItemSpinEdit repositoryitemMTTorlalioModelsFuelEconomy;
		private RepositoryItemDateEdit repositoryitemMTTorlalioModelsMarketTime;
		private RepositoryItemDateEdit repositoryitemMTTorlalioModelsCutOffTime;
		private RepositoryItemCheckEdit repositoryitemMTTorlalioModelsIsActivity;
		private RepositoryItemCheckEdit repositoryitemMTTorlalioModelsIsNewTorlalioModels;
		private RepositoryItemMRUEdit repositoryitemMTTorlalioModelsRemark;
		private RepositoryItemTextEdit repositoryitemMTTorlalioModelsCreateUser;
		private RepositoryItemDateEdit repositoryitemMTTorlalioModelsCreateDatetime;
		private RepositoryItemTextEdit repositoryitemMTTorlalioModelsLastUpdateUser;
		private RepositoryItemDateEdit repositoryitemMTTorlalioModelsLastUpdateDatetime;
        /// <summary>
        /// Backing field for EnableEdit; no code in this control reads it to change how the grid
        /// behaves.
        /// </summary>
        private  bool enableEdit;
        #region Component Designer generated code

		private System.ComponentModel.IContainer components = null;

		public ctlMTTorlalioModelsGridControl()
		{
			//
			// Windows フォーム デザイナ サポートに必要です
			//
			InitializeComponent();
		}

		/// <summary>
		/// Every component gets BeginInit before its properties are set and EndInit after, so
		/// DevExpress applies the whole configuration in one step. The columns' VisibleIndex values
		/// run from 1 to 29 in declaration order.
		/// </summary>
		protected virtual void InitializeComponent()
		{
             this.components = new System.ComponentModel.Container();
             System.ComponentModel.ComponentResourceManager resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ctlMTTorlalioModelsGridControl));
             this.GridControl = new DevExpress.XtraGrid.GridControl();
             this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolMTTorlalioModelsTorlalioModels = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsSeqNum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsModelsId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsModelsName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsTorlalioCategory = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsEngineModels = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsGradesType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsPackageType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsFrameType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsTorlalioClass = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsGBClass = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsEngineType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsSalesGrade = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsConfiguration = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsProperties = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsSellingPoint = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsFuelCapacity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsFuelEconomy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsMarketTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsCutOffTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsIsActivity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsIsNewTorlalioModels = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemMTTorlalioModelsTorlalioModels = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioModelsSeqNum = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.repositoryitemMTTorlalioModelsModelsId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioModelsModelsName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioModelsTorlalioBrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemMTTorlalioModelsTorlalioCategory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemMTTorlalioModelsTorlalioSeries = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemMTTorlalioModelsEngineModels = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemMTTorlalioModelsGradesType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemMTTorlalioModelsPackageType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemMTTorlalioModelsFrameType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioModelsTorlalioClass = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioModelsGBClass = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioModelsEngineType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioModelsSalesGrade = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioModelsConfiguration = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemMTTorlalioModelsProperties = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemMTTorlalioModelsSellingPoint = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemMTTorlalioModelsFuelCapacity = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.repositoryitemMTTorlalioModelsFuelEconomy = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.repositoryitemMTTorlalioModelsMarketTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemMTTorlalioModelsCutOffTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemMTTorlalioModelsIsActivity = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryitemMTTorlalioModelsIsNewTorlalioModels = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryitemMTTorlalioModelsRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemMTTorlalioModelsCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioModelsCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemMTTorlalioModelsLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemMTTorlalioModelsLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
             ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsTorlalioModels)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsSeqNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsModelsId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsModelsName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsTorlalioBrand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsTorlalioCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsTorlalioSeries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsEngineModels)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsGradesType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsPackageType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsFrameType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsTorlalioClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsGBClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsEngineType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsSalesGrade)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsConfiguration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsSellingPoint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsFuelCapacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsFuelEconomy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsMarketTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsCutOffTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsIsActivity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsIsNewTorlalioModels)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsRemark)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsCreateUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsCreateDatetime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsLastUpdateUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsLastUpdateDatetime)).BeginInit();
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
            this.repositoryitemMTTorlalioModelsTorlalioModels,
            this.repositoryitemMTTorlalioModelsSeqNum,
            this.repositoryitemMTTorlalioModelsModelsId,
            this.repositoryitemMTTorlalioModelsModelsName,
            this.repositoryitemMTTorlalioModelsTorlalioBrand,
            this.repositoryitemMTTorlalioModelsTorlalioCategory,
            this.repositoryitemMTTorlalioModelsTorlalioSeries,
            this.repositoryitemMTTorlalioModelsEngineModels,
            this.repositoryitemMTTorlalioModelsGradesType,
            this.repositoryitemMTTorlalioModelsPackageType,
            this.repositoryitemMTTorlalioModelsFrameType,
            this.repositoryitemMTTorlalioModelsTorlalioClass,
            this.repositoryitemMTTorlalioModelsGBClass,
            this.repositoryitemMTTorlalioModelsEngineType,
            this.repositoryitemMTTorlalioModelsSalesGrade,
            this.repositoryitemMTTorlalioModelsConfiguration,
            this.repositoryitemMTTorlalioModelsProperties,
            this.repositoryitemMTTorlalioModelsSellingPoint,
            this.repositoryitemMTTorlalioModelsFuelCapacity,
            this.repositoryitemMTTorlalioModelsFuelEconomy,
            this.repositoryitemMTTorlalioModelsMarketTime,
            this.repositoryitemMTTorlalioModelsCutOffTime,
            this.repositoryitemMTTorlalioModelsIsActivity,
            this.repositoryitemMTTorlalioModelsIsNewTorlalioModels,
            this.repositoryitemMTTorlalioModelsRemark,
            this.repositoryitemMTTorlalioModelsCreateUser,
            this.repositoryitemMTTorlalioModelsCreateDatetime,
            this.repositoryitemMTTorlalioModelsLastUpdateUser,
            this.repositoryitemMTTorlalioModelsLastUpdateDatetime});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 

            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioModelsTorlalioModels,
            this.gcolMTTorlalioModelsSeqNum,
            this.gcolMTTorlalioModelsModelsId,
            this.gcolMTTorlalioModelsModelsName,
            this.gcolMTTorlalioModelsTorlalioBrand,
            this.gcolMTTorlalioModelsTorlalioCategory,
            this.gcolMTTorlalioModelsTorlalioSeries,
            this.gcolMTTorlalioModelsEngineModels,
            this.gcolMTTorlalioModelsGradesType,
            this.gcolMTTorlalioModelsPackageType,
            this.gcolMTTorlalioModelsFrameType,
            this.gcolMTTorlalioModelsTorlalioClass,
            this.gcolMTTorlalioModelsGBClass,
            this.gcolMTTorlalioModelsEngineType,
            this.gcolMTTorlalioModelsSalesGrade,
            this.gcolMTTorlalioModelsConfiguration,
            this.gcolMTTorlalioModelsProperties,
            this.gcolMTTorlalioModelsSellingPoint,
            this.gcolMTTorlalioModelsFuelCapacity,
            this.gcolMTTorlalioModelsFuelEconomy,
            this.gcolMTTorlalioModelsMarketTime,
            this.gcolMTTorlalioModelsCutOffTime,
            this.gcolMTTorlalioModelsIsActivity,
            this.gcolMTTorlalioModelsIsNewTorlalioModels,
            this.gcolMTTorlalioModelsRemark,
            this.gcolMTTorlalioModelsCreateUser,
            this.gcolMTTorlalioModelsCreateDatetime,
            this.gcolMTTorlalioModelsLastUpdateUser,
            this.gcolMTTorlalioModelsLastUpdateDatetime});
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
			this.gcolMTTorlalioModelsTorlalioModels.Caption = "车型代码";
			this.gcolMTTorlalioModelsTorlalioModels.Name = "gcolMTTorlalioModelsTorlalioModels";
			this.gcolMTTorlalioModelsTorlalioModels.ColumnEdit = this.repositoryitemMTTorlalioModelsTorlalioModels;
			this.gcolMTTorlalioModelsTorlalioModels.Visible = true;
			this.gcolMTTorlalioModelsTorlalioModels.FieldName = "TorlalioModels";
			this.gcolMTTorlalioModelsTorlalioModels.VisibleIndex = 1;
			this.gcolMTTorlalioModelsSeqNum.Caption = "序号";
			this.gcolMTTorlalioModelsSeqNum.Name = "gcolMTTorlalioModelsSeqNum";
			this.gcolMTTorlalioModelsSeqNum.ColumnEdit = this.repositoryitemMTTorlalioModelsSeqNum;
			this.gcolMTTorlalioModelsSeqNum.Visible = true;
			this.gcolMTTorlalioModelsSeqNum.FieldName = "SeqNum";
			this.gcolMTTorlalioModelsSeqNum.VisibleIndex = 2;
			this.gcolMTTorlalioModelsModelsId.Caption = "ModelsId";
			this.gcolMTTorlalioModelsModelsId.Name = "gcolMTTorlalioModelsModelsId";
			this.gcolMTTorlalioModelsModelsId.ColumnEdit = this.repositoryitemMTTorlalioModelsModelsId;
			this.gcolMTTorlalioModelsModelsId.Visible = true;
			this.gcolMTTorlalioModelsModelsId.FieldName = "ModelsId";
			this.gcolMTTorlalioModelsModelsId.VisibleIndex = 3;
			this.gcolMTTorlalioModelsModelsName.Caption = "车型名称";
			this.gcolMTTorlalioModelsModelsName.Name = "gcolMTTorlalioModelsModelsName";
			this.gcolMTTorlalioModelsModelsName.ColumnEdit = this.repositoryitemMTTorlalioModelsModelsName;
			this.gcolMTTorlalioModelsModelsName.Visible = true;
			this.gcolMTTorlalioModelsModelsName.FieldName = "ModelsName";
			this.gcolMTTorlalioModelsModelsName.VisibleIndex = 4;
			this.gcolMTTorlalioModelsTorlalioBrand.Caption = "品牌";
			this.gcolMTTorlalioModelsTorlalioBrand.Name = "gcolMTTorlalioModelsTorlalioBrand";
			this.gcolMTTorlalioModelsTorlalioBrand.ColumnEdit = this.repositoryitemMTTorlalioModelsTorlalioBrand;
			this.gcolMTTorlalioModelsTorlalioBrand.Visible = true;
			this.gcolMTTorlalioModelsTorlalioBrand.FieldName = "TorlalioBrand";
			this.gcolMTTorlalioModelsTorlalioBrand.VisibleIndex = 5;
			this.gcolMTTorlalioModelsTorlalioCategory.Caption = "车型类别";
			this.gcolMTTorlalioModelsTorlalioCategory.Name = "gcolMTTorlalioModelsTorlalioCategory";
			this.gcolMTTorlalioModelsTorlalioCategory.ColumnEdit = this.repositoryitemMTTorlalioModelsTorlalioCategory;
			this.gcolMTTorlalioModelsTorlalioCategory.Visible = true;
			this.gcolMTTorlalioModelsTorlalioCategory.FieldName = "TorlalioCategory";
			this.gcolMTTorlalioModelsTorlalioCategory.VisibleIndex = 6;
			this.gcolMTTorlalioModelsTorlalioSeries.Caption = "系列";
			this.gcolMTTorlalioModelsTorlalioSeries.Name = "gcolMTTorlalioModelsTorlalioSeries";
			this.gcolMTTorlalioModelsTorlalioSeries.ColumnEdit = this.repositoryitemMTTorlalioModelsTorlalioSeries;
			this.gcolMTTorlalioModelsTorlalioSeries.Visible = true;
			this.gcolMTTorlalioModelsTorlalioSeries.FieldName = "TorlalioSeries";
			this.gcolMTTorlalioModelsTorlalioSeries.VisibleIndex = 7;
			this.gcolMTTorlalioModelsEngineModels.Caption = "发动机类别";
			this.gcolMTTorlalioModelsEngineModels.Name = "gcolMTTorlalioModelsEngineModels";
			this.gcolMTTorlalioModelsEngineModels.ColumnEdit = this.repositoryitemMTTorlalioModelsEngineModels;
			this.gcolMTTorlalioModelsEngineModels.Visible = true;
			this.gcolMTTorlalioModelsEngineModels.FieldName = "EngineModels";
			this.gcolMTTorlalioModelsEngineModels.VisibleIndex = 8;
			this.gcolMTTorlalioModelsGradesType.Caption = "档次";
			this.gcolMTTorlalioModelsGradesType.Name = "gcolMTTorlalioModelsGradesType";
			this.gcolMTTorlalioModelsGradesType.ColumnEdit = this.repositoryitemMTTorlalioModelsGradesType;
			this.gcolMTTorlalioModelsGradesType.Visible = true;
			this.gcolMTTorlalioModelsGradesType.FieldName = "GradesType";
			this.gcolMTTorlalioModelsGradesType.VisibleIndex = 9;
			this.gcolMTTorlalioModelsPackageType.Caption = "包装类型";
			this.gcolMTTorlalioModelsPackageType.Name = "gcolMTTorlalioModelsPackageType";
			this.gcolMTTorlalioModelsPackageType.ColumnEdit = this.repositoryitemMTTorlalioModelsPackageType;
			this.gcolMTTorlalioModelsPackageType.Visible = true;
			this.gcolMTTorlalioModelsPackageType.FieldName = "PackageType";
			this.gcolMTTorlalioModelsPackageType.VisibleIndex = 10;
			this.gcolMTTorlalioModelsFrameType.Caption = "车体类别";
			this.gcolMTTorlalioModelsFrameType.Name = "gcolMTTorlalioModelsFrameType";
			this.gcolMTTorlalioModelsFrameType.ColumnEdit = this.repositoryitemMTTorlalioModelsFrameType;
			this.gcolMTTorlalioModelsFrameType.Visible = true;
			this.gcolMTTorlalioModelsFrameType.FieldName = "FrameType";
			this.gcolMTTorlalioModelsFrameType.VisibleIndex = 11;
			this.gcolMTTorlalioModelsTorlalioClass.Caption = "款式";
			this.gcolMTTorlalioModelsTorlalioClass.Name = "gcolMTTorlalioModelsTorlalioClass";
			this.gcolMTTorlalioModelsTorlalioClass.ColumnEdit = this.repositoryitemMTTorlalioModelsTorlalioClass;
			this.gcolMTTorlalioModelsTorlalioClass.Visible = true;
			this.gcolMTTorlalioModelsTorlalioClass.FieldName = "TorlalioClass";
			this.gcolMTTorlalioModelsTorlalioClass.VisibleIndex = 12;
			this.gcolMTTorlalioModelsGBClass.Caption = "国标类别";
			this.gcolMTTorlalioModelsGBClass.Name = "gcolMTTorlalioModelsGBClass";
			this.gcolMTTorlalioModelsGBClass.ColumnEdit = this.repositoryitemMTTorlalioModelsGBClass;
			this.gcolMTTorlalioModelsGBClass.Visible = true;
			this.gcolMTTorlalioModelsGBClass.FieldName = "GBClass";
			this.gcolMTTorlalioModelsGBClass.VisibleIndex = 13;
			this.gcolMTTorlalioModelsEngineType.Caption = "发动机排量";
			this.gcolMTTorlalioModelsEngineType.Name = "gcolMTTorlalioModelsEngineType";
			this.gcolMTTorlalioModelsEngineType.ColumnEdit = this.repositoryitemMTTorlalioModelsEngineType;
			this.gcolMTTorlalioModelsEngineType.Visible = true;
			this.gcolMTTorlalioModelsEngineType.FieldName = "EngineType";
			this.gcolMTTorlalioModelsEngineType.VisibleIndex = 14;
			this.gcolMTTorlalioModelsSalesGrade.Caption = "市场主推性";
			this.gcolMTTorlalioModelsSalesGrade.Name = "gcolMTTorlalioModelsSalesGrade";
			this.gcolMTTorlalioModelsSalesGrade.ColumnEdit = this.repositoryitemMTTorlalioModelsSalesGrade;
			this.gcolMTTorlalioModelsSalesGrade.Visible = true;
			this.gcolMTTorlalioModelsSalesGrade.FieldName = "SalesGrade";
			this.gcolMTTorlalioModelsSalesGrade.VisibleIndex = 15;
			this.gcolMTTorlalioModelsConfiguration.Caption = "配置";
			this.gcolMTTorlalioModelsConfiguration.Name = "gcolMTTorlalioModelsConfiguration";
			this.gcolMTTorlalioModelsConfiguration.ColumnEdit = this.repositoryitemMTTorlalioModelsConfiguration;
			this.gcolMTTorlalioModelsConfiguration.Visible = true;
			this.gcolMTTorlalioModelsConfiguration.FieldName = "Configuration";
			this.gcolMTTorlalioModelsConfiguration.VisibleIndex = 16;
			this.gcolMTTorlalioModelsProperties.Caption = "产品主要特点说明";
			this.gcolMTTorlalioModelsProperties.Name = "gcolMTTorlalioModelsProperties";
			this.gcolMTTorlalioModelsProperties.ColumnEdit = this.repositoryitemMTTorlalioModelsProperties;
			this.gcolMTTorlalioModelsProperties.Visible = true;
			this.gcolMTTorlalioModelsProperties.FieldName = "Properties";
			this.gcolMTTorlalioModelsProperties.VisibleIndex = 17;
			this.gcolMTTorlalioModelsSellingPoint.Caption = "产品主要卖点";
			this.gcolMTTorlalioModelsSellingPoint.Name = "gcolMTTorlalioModelsSellingPoint";
			this.gcolMTTorlalioModelsSellingPoint.ColumnEdit = this.repositoryitemMTTorlalioModelsSellingPoint;
			this.gcolMTTorlalioModelsSellingPoint.Visible = true;
			this.gcolMTTorlalioModelsSellingPoint.FieldName = "SellingPoint";
			this.gcolMTTorlalioModelsSellingPoint.VisibleIndex = 18;
			this.gcolMTTorlalioModelsFuelCapacity.Caption = "油箱容量(L)";
			this.gcolMTTorlalioModelsFuelCapacity.Name = "gcolMTTorlalioModelsFuelCapacity";
			this.gcolMTTorlalioModelsFuelCapacity.ColumnEdit = this.repositoryitemMTTorlalioModelsFuelCapacity;
			this.gcolMTTorlalioModelsFuelCapacity.Visible = true;
			this.gcolMTTorlalioModelsFuelCapacity.FieldName = "FuelCapacity";
			this.gcolMTTorlalioModelsFuelCapacity.VisibleIndex = 19;
			this.gcolMTTorlalioModelsFuelEconomy.Caption = "经济油耗(L/100KM)";
			this.gcolMTTorlalioModelsFuelEconomy.Name = "gcolMTTorlalioModelsFuelEconomy";
			this.gcolMTTorlalioModelsFuelEconomy.ColumnEdit = this.repositoryitemMTTorlalioModelsFuelEconomy;
			this.gcolMTTorlalioModelsFuelEconomy.Visible = true;
			this.gcolMTTorlalioModelsFuelEconomy.FieldName = "FuelEconomy";
			this.gcolMTTorlalioModelsFuelEconomy.VisibleIndex = 20;
			this.gcolMTTorlalioModelsMarketTime.Caption = "投放市场时间";
			this.gcolMTTorlalioModelsMarketTime.Name = "gcolMTTorlalioModelsMarketTime";
			this.gcolMTTorlalioModelsMarketTime.ColumnEdit = this.repositoryitemMTTorlalioModelsMarketTime;
			this.gcolMTTorlalioModelsMarketTime.Visible = true;
			this.gcolMTTorlalioModelsMarketTime.FieldName = "MarketTime";
			this.gcolMTTorlalioModelsMarketTime.VisibleIndex = 21;
			this.gcolMTTorlalioModelsCutOffTime.Caption = "停产时间";
			this.gcolMTTorlalioModelsCutOffTime.Name = "gcolMTTorlalioModelsCutOffTime";
			this.gcolMTTorlalioModelsCutOffTime.ColumnEdit = this.repositoryitemMTTorlalioModelsCutOffTime;
			this.gcolMTTorlalioModelsCutOffTime.Visible = true;
			this.gcolMTTorlalioModelsCutOffTime.FieldName = "CutOffTime";
			this.gcolMTTorlalioModelsCutOffTime.VisibleIndex = 22;
			this.gcolMTTorlalioModelsIsActivity.Caption = "是否使用";
			this.gcolMTTorlalioModelsIsActivity.Name = "gcolMTTorlalioModelsIsActivity";
			this.gcolMTTorlalioModelsIsActivity.ColumnEdit = this.repositoryitemMTTorlalioModelsIsActivity;
			this.gcolMTTorlalioModelsIsActivity.Visible = true;
			this.gcolMTTorlalioModelsIsActivity.FieldName = "IsActivity";
			this.gcolMTTorlalioModelsIsActivity.VisibleIndex = 23;
			this.gcolMTTorlalioModelsIsNewTorlalioModels.Caption = "是否是新车型";
			this.gcolMTTorlalioModelsIsNewTorlalioModels.Name = "gcolMTTorlalioModelsIsNewTorlalioModels";
			this.gcolMTTorlalioModelsIsNewTorlalioModels.ColumnEdit = this.repositoryitemMTTorlalioModelsIsNewTorlalioModels;
			this.gcolMTTorlalioModelsIsNewTorlalioModels.Visible = true;
			this.gcolMTTorlalioModelsIsNewTorlalioModels.FieldName = "IsNewTorlalioModels";
			this.gcolMTTorlalioModelsIsNewTorlalioModels.VisibleIndex = 24;
			this.gcolMTTorlalioModelsRemark.Caption = "备注";
			this.gcolMTTorlalioModelsRemark.Name = "gcolMTTorlalioModelsRemark";
			this.gcolMTTorlalioModelsRemark.ColumnEdit = this.repositoryitemMTTorlalioModelsRemark;
			this.gcolMTTorlalioModelsRemark.Visible = true;
			this.gcolMTTorlalioModelsRemark.FieldName = "Remark";
			this.gcolMTTorlalioModelsRemark.VisibleIndex = 25;
			this.gcolMTTorlalioModelsCreateUser.Caption = "创建用户";
			this.gcolMTTorlalioModelsCreateUser.Name = "gcolMTTorlalioModelsCreateUser";
			this.gcolMTTorlalioModelsCreateUser.ColumnEdit = this.repositoryitemMTTorlalioModelsCreateUser;
			this.gcolMTTorlalioModelsCreateUser.Visible = true;
			this.gcolMTTorlalioModelsCreateUser.FieldName = "CreateUser";
			this.gcolMTTorlalioModelsCreateUser.VisibleIndex = 26;
			this.gcolMTTorlalioModelsCreateDatetime.Caption = "创建日期";
			this.gcolMTTorlalioModelsCreateDatetime.Name = "gcolMTTorlalioModelsCreateDatetime";
			this.gcolMTTorlalioModelsCreateDatetime.ColumnEdit = this.repositoryitemMTTorlalioModelsCreateDatetime;
			this.gcolMTTorlalioModelsCreateDatetime.Visible = true;
			this.gcolMTTorlalioModelsCreateDatetime.FieldName = "CreateDatetime";
			this.gcolMTTorlalioModelsCreateDatetime.VisibleIndex = 27;
			this.gcolMTTorlalioModelsLastUpdateUser.Caption = "修改用户";
			this.gcolMTTorlalioModelsLastUpdateUser.Name = "gcolMTTorlalioModelsLastUpdateUser";
			this.gcolMTTorlalioModelsLastUpdateUser.ColumnEdit = this.repositoryitemMTTorlalioModelsLastUpdateUser;
			this.gcolMTTorlalioModelsLastUpdateUser.Visible = true;
			this.gcolMTTorlalioModelsLastUpdateUser.FieldName = "LastUpdateUser";
			this.gcolMTTorlalioModelsLastUpdateUser.VisibleIndex = 28;
			this.gcolMTTorlalioModelsLastUpdateDatetime.Caption = "修改日期";
			this.gcolMTTorlalioModelsLastUpdateDatetime.Name = "gcolMTTorlalioModelsLastUpdateDatetime";
			this.gcolMTTorlalioModelsLastUpdateDatetime.ColumnEdit = this.repositoryitemMTTorlalioModelsLastUpdateDatetime;
			this.gcolMTTorlalioModelsLastUpdateDatetime.Visible = true;
			this.gcolMTTorlalioModelsLastUpdateDatetime.FieldName = "LastUpdateDatetime";
			this.gcolMTTorlalioModelsLastUpdateDatetime.VisibleIndex = 29;
			this.repositoryitemMTTorlalioModelsTorlalioModels.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsTorlalioModels.Name = "repositoryitemMTTorlalioModelsTorlalioModels";
			this.repositoryitemMTTorlalioModelsSeqNum.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsSeqNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemMTTorlalioModelsSeqNum.Name = "repositoryitemMTTorlalioModelsSeqNum";
			this.repositoryitemMTTorlalioModelsModelsId.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsModelsId.Name = "repositoryitemMTTorlalioModelsModelsId";
			this.repositoryitemMTTorlalioModelsModelsName.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsModelsName.Name = "repositoryitemMTTorlalioModelsModelsName";
			this.repositoryitemMTTorlalioModelsTorlalioBrand.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsTorlalioBrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsTorlalioBrand.Name = "repositoryitemMTTorlalioModelsTorlalioBrand";
			this.repositoryitemMTTorlalioModelsTorlalioBrand.NullText = "";
			this.repositoryitemMTTorlalioModelsTorlalioCategory.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsTorlalioCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsTorlalioCategory.Name = "repositoryitemMTTorlalioModelsTorlalioCategory";
			this.repositoryitemMTTorlalioModelsTorlalioCategory.NullText = "";
			this.repositoryitemMTTorlalioModelsTorlalioSeries.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsTorlalioSeries.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsTorlalioSeries.Name = "repositoryitemMTTorlalioModelsTorlalioSeries";
			this.repositoryitemMTTorlalioModelsTorlalioSeries.NullText = "";
			this.repositoryitemMTTorlalioModelsEngineModels.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsEngineModels.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsEngineModels.Name = "repositoryitemMTTorlalioModelsEngineModels";
			this.repositoryitemMTTorlalioModelsEngineModels.NullText = "";
			this.repositoryitemMTTorlalioModelsGradesType.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsGradesType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsGradesType.Name = "repositoryitemMTTorlalioModelsGradesType";
			this.repositoryitemMTTorlalioModelsGradesType.NullText = "";
			this.repositoryitemMTTorlalioModelsPackageType.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsPackageType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsPackageType.Name = "repositoryitemMTTorlalioModelsPackageType";
			this.repositoryitemMTTorlalioModelsPackageType.NullText = "";
			this.repositoryitemMTTorlalioModelsFrameType.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsFrameType.Name = "repositoryitemMTTorlalioModelsFrameType";
			this.repositoryitemMTTorlalioModelsTorlalioClass.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsTorlalioClass.Name = "repositoryitemMTTorlalioModelsTorlalioClass";
			this.repositoryitemMTTorlalioModelsGBClass.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsGBClass.Name = "repositoryitemMTTorlalioModelsGBClass";
			this.repositoryitemMTTorlalioModelsEngineType.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsEngineType.Name = "repositoryitemMTTorlalioModelsEngineType";
			this.repositoryitemMTTorlalioModelsSalesGrade.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsSalesGrade.Name = "repositoryitemMTTorlalioModelsSalesGrade";
			this.repositoryitemMTTorlalioModelsConfiguration.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsConfiguration.Name = "repositoryitemMTTorlalioModelsConfiguration";
			this.repositoryitemMTTorlalioModelsProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsProperties.Name = "repositoryitemMTTorlalioModelsProperties";
			this.repositoryitemMTTorlalioModelsSellingPoint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsSellingPoint.Name = "repositoryitemMTTorlalioModelsSellingPoint";
			this.repositoryitemMTTorlalioModelsFuelCapacity.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsFuelCapacity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemMTTorlalioModelsFuelCapacity.Name = "repositoryitemMTTorlalioModelsFuelCapacity";
			this.repositoryitemMTTorlalioModelsFuelEconomy.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsFuelEconomy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemMTTorlalioModelsFuelEconomy.Name = "repositoryitemMTTorlalioModelsFuelEconomy";
			this.repositoryitemMTTorlalioModelsMarketTime.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsMarketTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsMarketTime.Name = "repositoryitemMTTorlalioModelsMarketTime";
			this.repositoryitemMTTorlalioModelsCutOffTime.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsCutOffTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsCutOffTime.Name = "repositoryitemMTTorlalioModelsCutOffTime";
			this.repositoryitemMTTorlalioModelsIsActivity.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsIsActivity.Name = "repositoryitemMTTorlalioModelsIsActivity";
			this.repositoryitemMTTorlalioModelsIsNewTorlalioModels.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsIsNewTorlalioModels.Name = "repositoryitemMTTorlalioModelsIsNewTorlalioModels";
			this.repositoryitemMTTorlalioModelsRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsRemark.Name = "repositoryitemMTTorlalioModelsRemark";
			this.repositoryitemMTTorlalioModelsCreateUser.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsCreateUser.Name = "repositoryitemMTTorlalioModelsCreateUser";
			this.repositoryitemMTTorlalioModelsCreateDatetime.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsCreateDatetime.Name = "repositoryitemMTTorlalioModelsCreateDatetime";
			this.repositoryitemMTTorlalioModelsLastUpdateUser.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsLastUpdateUser.Name = "repositoryitemMTTorlalioModelsLastUpdateUser";
			this.repositoryitemMTTorlalioModelsLastUpdateDatetime.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsLastUpdateDatetime.Name = "repositoryitemMTTorlalioModelsLastUpdateDatetime";
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.GridControl);
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "ctlMTTorlalioModelsGridControl";
			this.Text = "摩托 车车型列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsTorlalioModels)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsSeqNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsModelsId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsModelsName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsTorlalioBrand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsTorlalioCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsTorlalioSeries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsEngineModels)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsGradesType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsPackageType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsFrameType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsTorlalioClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsGBClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsEngineType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsSalesGrade)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsConfiguration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsSellingPoint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsFuelCapacity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsFuelEconomy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsMarketTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsCutOffTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsIsActivity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsIsNewTorlalioModels)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsRemark)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsCreateUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsCreateDatetime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsLastUpdateUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioModelsLastUpdateDatetime)).EndInit();
             this.ResumeLayout(false);

		}

		#endregion
        public bool EnableEdit
        {
            set
            {
                enableEdit = value;
            }
            get
            {
                return enableEdit;
            }
        }

		//----------------------------------------------
		// override
		//----------------------------------------------
		protected override void OnLoadEx(System.EventArgs e)
		{
			// The base load logic runs first; the handler and the lookup sources are set up only
			// after it.
			base.OnLoadEx(e);
			this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
            // Each call links a lookup editor to a provider type. Because NullText is an empty
            // string, cells with null values show as blank instead of showing a placeholder.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioBrandProvider), repositoryitemMTTorlalioModelsTorlalioBrand, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioCategoryProvider), repositoryitemMTTorlalioModelsTorlalioCategory, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioSeriesProvider), repositoryitemMTTorlalioModelsTorlalioSeries, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTEngineModelsProvider), repositoryitemMTTorlalioModelsEngineModels, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDGradesTypeViewProvider), repositoryitemMTTorlalioModelsGradesType, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDPackageTypeViewProvider), repositoryitemMTTorlalioModelsPackageType, true, false);
		}

		private void GridControl_DoubleClick(object sender, System.EventArgs e)
		{
			// 如果DataGrid里面没有内容
			if (this.GridView.RowCount == 0)
			{
				// A fresh entity goes to the dialog to be filled in.
				BRAMENEX.Entity.MTTorlalioModels vo = new BRAMENEX.Entity.MTTorlalioModels();
				// The entity is kept only when the dialog returns OK; cancelling discards it.
				if (this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmMTTorlalioModels), vo) == System.Windows.Forms.DialogResult.OK)
				{
					// If DataSource is null or of any other type, the new entity is silently
					// dropped.
					if (this.GridControl.DataSource is PersistenceCollection<BRAMENEX.Entity.MTTorlalioModels>)
					{
						PersistenceCollection<BRAMENEX.Entity.MTTorlalioModels> c = (PersistenceCollection<BRAMENEX.Entity.MTTorlalioModels>)this.GridControl.DataSource;
						if (c != null)
						{
							// The new record goes into the bound collection; no code here saves
							// it.
							c.Add(vo);
						}
					}
				}
			}
			else
			{
				// Negative handles are not data rows. ShowAutoFilterRow is on, so a double-click
				// on the filter row gives a negative handle and is ignored.
				if (this.GridView.FocusedRowHandle > -1)
				{
					// Because of `as`, the result is null when the row object is not this entity
					// type, and the dialog then receives null.
					BRAMENEX.Entity.MTTorlalioModels vo = GridView.GetRow(GridView.FocusedRowHandle) as BRAMENEX.Entity.MTTorlalioModels;
					Type detailtype = typeof(SYSATIX.Client.Detail.frmMTTorlalioModels);
					// The dialog result is not checked on this path.
					this.ShowDialogEx(detailtype, vo);
				}
			}
		}
	}
}
