namespace SYSATIX.Client.Grid {
	public class frmMTTorlalioModelsGrid : ALLATRO.UI.TableEdite {
		#region ---- Fields ----
		private bool enableEdit;
		#endregion

		#region ---- Contructor ----
		public frmMTTorlalioModelsGrid() {
			InitializeComponent();
			CollectionType = typeof(ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.MTTorlalioModels>);
		}
		#endregion

		#region ---- Properties ----
		public bool EnableEdit {
			get {
				return enableEdit;
			}
			set {
				enableEdit = value;
			}
		}
		#endregion

		#region ---- Override ----
		protected override void OnLoadEx(System.EventArgs e) {
			base.OnLoadEx(e);

			gridControl.DoubleClick += gridControl_DoubleClick;

			//品牌
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, "SYSATIX.Client.Provider.MTTorlalioBrandProvider", repositoryitemMTTorlalioModelsTorlalioBrand, true, true);
			//车型类别
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, "SYSATIX.Client.Provider.MTTorlalioCategoryProvider", repositoryitemMTTorlalioModelsTorlalioCategory, true, true);
			//系列
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, "SYSATIX.Client.Provider.MTTorlalioSeriesProvider", repositoryitemMTTorlalioModelsTorlalioSeries, true, true);
			//发动机型号
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, "SYSATIX.Client.Provider.MTEngineModelsProvider", repositoryitemMTTorlalioModelsEngineModels, true, true);
			//档次
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, "SYSATIX.Client.Provider.CDGradesTypeViewProvider", repositoryitemMTTorlalioModelsGradesType, true, true);
			//包装类型
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, "SYSATIX.Client.Provider.CDPackageTypeViewProvider", repositoryitemMTTorlalioModelsPackageType, true, true);

		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer needs.
		/// </summary>
		protected virtual void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMTTorlalioModelsGrid));
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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

			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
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
			//gridControl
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
			this.gridControl.Size = new System.Drawing.Size(895, 322);
			this.gridControl.TabIndex = 1;
			this.gridControl.UseEmbeddedNavigator = false;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView});
			//
			//gridView
			//
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
			//gcolMTTorlalioModelsTorlalioModels
			//
			this.gcolMTTorlalioModelsTorlalioModels.Caption = @"车型代码";
			this.gcolMTTorlalioModelsTorlalioModels.Name = "gcolMTTorlalioModelsTorlalioModels";
			this.gcolMTTorlalioModelsTorlalioModels.ColumnEdit = this.repositoryitemMTTorlalioModelsTorlalioModels;
			this.gcolMTTorlalioModelsTorlalioModels.Visible = true;
			this.gcolMTTorlalioModelsTorlalioModels.FieldName = "TorlalioModels";
			this.gcolMTTorlalioModelsTorlalioModels.VisibleIndex = 1;
			//
			//gcolMTTorlalioModelsSeqNum
			//
			this.gcolMTTorlalioModelsSeqNum.Caption = @"序号";
			this.gcolMTTorlalioModelsSeqNum.Name = "gcolMTTorlalioModelsSeqNum";
			this.gcolMTTorlalioModelsSeqNum.ColumnEdit = this.repositoryitemMTTorlalioModelsSeqNum;
			this.gcolMTTorlalioModelsSeqNum.Visible = true;
			this.gcolMTTorlalioModelsSeqNum.FieldName = "SeqNum";
			this.gcolMTTorlalioModelsSeqNum.VisibleIndex = 2;
			//
			//gcolMTTorlalioModelsModelsId
			//
			this.gcolMTTorlalioModelsModelsId.Caption = @"ModelsId";
			this.gcolMTTorlalioModelsModelsId.Name = "gcolMTTorlalioModelsModelsId";
			this.gcolMTTorlalioModelsModelsId.ColumnEdit = this.repositoryitemMTTorlalioModelsModelsId;
			this.gcolMTTorlalioModelsModelsId.Visible = true;
			this.gcolMTTorlalioModelsModelsId.FieldName = "ModelsId";
			this.gcolMTTorlalioModelsModelsId.VisibleIndex = 3;
			//
			//gcolMTTorlalioModelsModelsName
			//
			this.gcolMTTorlalioModelsModelsName.Caption = @"车型名称";
			this.gcolMTTorlalioModelsModelsName.Name = "gcolMTTorlalioModelsModelsName";
			this.gcolMTTorlalioModelsModelsName.ColumnEdit = this.repositoryitemMTTorlalioModelsModelsName;
			this.gcolMTTorlalioModelsModelsName.Visible = true;
			this.gcolMTTorlalioModelsModelsName.FieldName = "ModelsName";
			this.gcolMTTorlalioModelsModelsName.VisibleIndex = 4;
			//
			//gcolMTTorlalioModelsTorlalioBrand
			//
			this.gcolMTTorlalioModelsTorlalioBrand.Caption = @"品牌";
			this.gcolMTTorlalioModelsTorlalioBrand.Name = "gcolMTTorlalioModelsTorlalioBrand";
			this.gcolMTTorlalioModelsTorlalioBrand.ColumnEdit = this.repositoryitemMTTorlalioModelsTorlalioBrand;
			this.gcolMTTorlalioModelsTorlalioBrand.Visible = true;
			this.gcolMTTorlalioModelsTorlalioBrand.FieldName = "TorlalioBrand";
			this.gcolMTTorlalioModelsTorlalioBrand.VisibleIndex = 5;
			//
			//gcolMTTorlalioModelsTorlalioCategory
			//
			this.gcolMTTorlalioModelsTorlalioCategory.Caption = @"车型类别";
			this.gcolMTTorlalioModelsTorlalioCategory.Name = "gcolMTTorlalioModelsTorlalioCategory";
			this.gcolMTTorlalioModelsTorlalioCategory.ColumnEdit = this.repositoryitemMTTorlalioModelsTorlalioCategory;
			this.gcolMTTorlalioModelsTorlalioCategory.Visible = true;
			this.gcolMTTorlalioModelsTorlalioCategory.FieldName = "TorlalioCategory";
			this.gcolMTTorlalioModelsTorlalioCategory.VisibleIndex = 6;
			//
			//gcolMTTorlalioModelsTorlalioSeries
			//
			this.gcolMTTorlalioModelsTorlalioSeries.Caption = @"系列";
			this.gcolMTTorlalioModelsTorlalioSeries.Name = "gcolMTTorlalioModelsTorlalioSeries";
			this.gcolMTTorlalioModelsTorlalioSeries.ColumnEdit = this.repositoryitemMTTorlalioModelsTorlalioSeries;
			this.gcolMTTorlalioModelsTorlalioSeries.Visible = true;
			this.gcolMTTorlalioModelsTorlalioSeries.FieldName = "TorlalioSeries";
			this.gcolMTTorlalioModelsTorlalioSeries.VisibleIndex = 7;
			//
			//gcolMTTorlalioModelsEngineModels
			//
			this.gcolMTTorlalioModelsEngineModels.Caption = @"发动机类别";
			this.gcolMTTorlalioModelsEngineModels.Name = "gcolMTTorlalioModelsEngineModels";
			this.gcolMTTorlalioModelsEngineModels.ColumnEdit = this.repositoryitemMTTorlalioModelsEngineModels;
			this.gcolMTTorlalioModelsEngineModels.Visible = true;
			this.gcolMTTorlalioModelsEngineModels.FieldName = "EngineModels";
			this.gcolMTTorlalioModelsEngineModels.VisibleIndex = 8;
			//
			//gcolMTTorlalioModelsGradesType
			//
			this.gcolMTTorlalioModelsGradesType.Caption = @"档次";
			this.gcolMTTorlalioModelsGradesType.Name = "gcolMTTorlalioModelsGradesType";
			this.gcolMTTorlalioModelsGradesType.ColumnEdit = this.repositoryitemMTTorlalioModelsGradesType;
			this.gcolMTTorlalioModelsGradesType.Visible = true;
			this.gcolMTTorlalioModelsGradesType.FieldName = "GradesType";
			this.gcolMTTorlalioModelsGradesType.VisibleIndex = 9;
			//
			//gcolMTTorlalioModelsPackageType
			//
			this.gcolMTTorlalioModelsPackageType.Caption = @"包装类型";
			this.gcolMTTorlalioModelsPackageType.Name = "gcolMTTorlalioModelsPackageType";
			this.gcolMTTorlalioModelsPackageType.ColumnEdit = this.repositoryitemMTTorlalioModelsPackageType;
			this.gcolMTTorlalioModelsPackageType.Visible = true;
			this.gcolMTTorlalioModelsPackageType.FieldName = "PackageType";
			this.gcolMTTorlalioModelsPackageType.VisibleIndex = 10;
			//
			//gcolMTTorlalioModelsFrameType
			//
			this.gcolMTTorlalioModelsFrameType.Caption = @"车体类别";
			this.gcolMTTorlalioModelsFrameType.Name = "gcolMTTorlalioModelsFrameType";
			this.gcolMTTorlalioModelsFrameType.ColumnEdit = this.repositoryitemMTTorlalioModelsFrameType;
			this.gcolMTTorlalioModelsFrameType.Visible = true;
			this.gcolMTTorlalioModelsFrameType.FieldName = "FrameType";
			this.gcolMTTorlalioModelsFrameType.VisibleIndex = 11;
			//
			//gcolMTTorlalioModelsTorlalioClass
			//
			this.gcolMTTorlalioModelsTorlalioClass.Caption = @"款式";
			this.gcolMTTorlalioModelsTorlalioClass.Name = "gcolMTTorlalioModelsTorlalioClass";
			this.gcolMTTorlalioModelsTorlalioClass.ColumnEdit = this.repositoryitemMTTorlalioModelsTorlalioClass;
			this.gcolMTTorlalioModelsTorlalioClass.Visible = true;
			this.gcolMTTorlalioModelsTorlalioClass.FieldName = "TorlalioClass";
			this.gcolMTTorlalioModelsTorlalioClass.VisibleIndex = 12;
			//
			//gcolMTTorlalioModelsGBClass
			//
			this.gcolMTTorlalioModelsGBClass.Caption = @"国标类别";
			this.gcolMTTorlalioModelsGBClass.Name = "gcolMTTorlalioModelsGBClass";
			this.gcolMTTorlalioModelsGBClass.ColumnEdit = this.repositoryitemMTTorlalioModelsGBClass;
			this.gcolMTTorlalioModelsGBClass.Visible = true;
			this.gcolMTTorlalioModelsGBClass.FieldName = "GBClass";
			this.gcolMTTorlalioModelsGBClass.VisibleIndex = 13;
			//
			//gcolMTTorlalioModelsEngineType
			//
			this.gcolMTTorlalioModelsEngineType.Caption = @"发动机排量";
			this.gcolMTTorlalioModelsEngineType.Name = "gcolMTTorlalioModelsEngineType";
			this.gcolMTTorlalioModelsEngineType.ColumnEdit = this.repositoryitemMTTorlalioModelsEngineType;
			this.gcolMTTorlalioModelsEngineType.Visible = true;
			this.gcolMTTorlalioModelsEngineType.FieldName = "EngineType";
			this.gcolMTTorlalioModelsEngineType.VisibleIndex = 14;
			//
			//gcolMTTorlalioModelsSalesGrade
			//
			this.gcolMTTorlalioModelsSalesGrade.Caption = @"市场主推性";
			this.gcolMTTorlalioModelsSalesGrade.Name = "gcolMTTorlalioModelsSalesGrade";
			this.gcolMTTorlalioModelsSalesGrade.ColumnEdit = this.repositoryitemMTTorlalioModelsSalesGrade;
			this.gcolMTTorlalioModelsSalesGrade.Visible = true;
			this.gcolMTTorlalioModelsSalesGrade.FieldName = "SalesGrade";
			this.gcolMTTorlalioModelsSalesGrade.VisibleIndex = 15;
			//
			//gcolMTTorlalioModelsConfiguration
			//
			this.gcolMTTorlalioModelsConfiguration.Caption = @"配置";
			this.gcolMTTorlalioModelsConfiguration.Name = "gcolMTTorlalioModelsConfiguration";
			this.gcolMTTorlalioModelsConfiguration.ColumnEdit = this.repositoryitemMTTorlalioModelsConfiguration;
			this.gcolMTTorlalioModelsConfiguration.Visible = true;
			this.gcolMTTorlalioModelsConfiguration.FieldName = "Configuration";
			this.gcolMTTorlalioModelsConfiguration.VisibleIndex = 16;
			//
			//gcolMTTorlalioModelsProperties
			//
			this.gcolMTTorlalioModelsProperties.Caption = @"产品主要特点说明";
			this.gcolMTTorlalioModelsProperties.Name = "gcolMTTorlalioModelsProperties";
			this.gcolMTTorlalioModelsProperties.ColumnEdit = this.repositoryitemMTTorlalioModelsProperties;
			this.gcolMTTorlalioModelsProperties.Visible = true;
			this.gcolMTTorlalioModelsProperties.FieldName = "Properties";
			this.gcolMTTorlalioModelsProperties.VisibleIndex = 17;
			//
			//gcolMTTorlalioModelsSellingPoint
			//
			this.gcolMTTorlalioModelsSellingPoint.Caption = @"产品主要卖点";
			this.gcolMTTorlalioModelsSellingPoint.Name = "gcolMTTorlalioModelsSellingPoint";
			this.gcolMTTorlalioModelsSellingPoint.ColumnEdit = this.repositoryitemMTTorlalioModelsSellingPoint;
			this.gcolMTTorlalioModelsSellingPoint.Visible = true;
			this.gcolMTTorlalioModelsSellingPoint.FieldName = "SellingPoint";
			this.gcolMTTorlalioModelsSellingPoint.VisibleIndex = 18;
			//
			//gcolMTTorlalioModelsFuelCapacity
			//
			this.gcolMTTorlalioModelsFuelCapacity.Caption = @"油箱容量(L)";
			this.gcolMTTorlalioModelsFuelCapacity.Name = "gcolMTTorlalioModelsFuelCapacity";
			this.gcolMTTorlalioModelsFuelCapacity.ColumnEdit = this.repositoryitemMTTorlalioModelsFuelCapacity;
			this.gcolMTTorlalioModelsFuelCapacity.Visible = true;
			this.gcolMTTorlalioModelsFuelCapacity.FieldName = "FuelCapacity";
			this.gcolMTTorlalioModelsFuelCapacity.VisibleIndex = 19;
			//
			//gcolMTTorlalioModelsFuelEconomy
			//
			this.gcolMTTorlalioModelsFuelEconomy.Caption = @"经济油耗(L/100KM)";
			this.gcolMTTorlalioModelsFuelEconomy.Name = "gcolMTTorlalioModelsFuelEconomy";
			this.gcolMTTorlalioModelsFuelEconomy.ColumnEdit = this.repositoryitemMTTorlalioModelsFuelEconomy;
			this.gcolMTTorlalioModelsFuelEconomy.Visible = true;
			this.gcolMTTorlalioModelsFuelEconomy.FieldName = "FuelEconomy";
			this.gcolMTTorlalioModelsFuelEconomy.VisibleIndex = 20;
			//
			//gcolMTTorlalioModelsMarketTime
			//
			this.gcolMTTorlalioModelsMarketTime.Caption = @"投放市场时间";
			this.gcolMTTorlalioModelsMarketTime.Name = "gcolMTTorlalioModelsMarketTime";
			this.gcolMTTorlalioModelsMarketTime.ColumnEdit = this.repositoryitemMTTorlalioModelsMarketTime;
			this.gcolMTTorlalioModelsMarketTime.Visible = true;
			this.gcolMTTorlalioModelsMarketTime.FieldName = "MarketTime";
			this.gcolMTTorlalioModelsMarketTime.VisibleIndex = 21;
			//
			//gcolMTTorlalioModelsCutOffTime
			//
			this.gcolMTTorlalioModelsCutOffTime.Caption = @"停产时间";
			this.gcolMTTorlalioModelsCutOffTime.Name = "gcolMTTorlalioModelsCutOffTime";
			this.gcolMTTorlalioModelsCutOffTime.ColumnEdit = this.repositoryitemMTTorlalioModelsCutOffTime;
			this.gcolMTTorlalioModelsCutOffTime.Visible = true;
			this.gcolMTTorlalioModelsCutOffTime.FieldName = "CutOffTime";
			this.gcolMTTorlalioModelsCutOffTime.VisibleIndex = 22;
			//
			//gcolMTTorlalioModelsIsActivity
			//
			this.gcolMTTorlalioModelsIsActivity.Caption = @"是否使用";
			this.gcolMTTorlalioModelsIsActivity.Name = "gcolMTTorlalioModelsIsActivity";
			this.gcolMTTorlalioModelsIsActivity.ColumnEdit = this.repositoryitemMTTorlalioModelsIsActivity;
			this.gcolMTTorlalioModelsIsActivity.Visible = true;
			this.gcolMTTorlalioModelsIsActivity.FieldName = "IsActivity";
			this.gcolMTTorlalioModelsIsActivity.VisibleIndex = 23;
			//
			//gcolMTTorlalioModelsIsNewTorlalioModels
			//
			this.gcolMTTorlalioModelsIsNewTorlalioModels.Caption = @"是否是新车型";
			this.gcolMTTorlalioModelsIsNewTorlalioModels.Name = "gcolMTTorlalioModelsIsNewTorlalioModels";
			this.gcolMTTorlalioModelsIsNewTorlalioModels.ColumnEdit = this.repositoryitemMTTorlalioModelsIsNewTorlalioModels;
			this.gcolMTTorlalioModelsIsNewTorlalioModels.Visible = true;
			this.gcolMTTorlalioModelsIsNewTorlalioModels.FieldName = "IsNewTorlalioModels";
			this.gcolMTTorlalioModelsIsNewTorlalioModels.VisibleIndex = 24;
			//
			//gcolMTTorlalioModelsRemark
			//
			this.gcolMTTorlalioModelsRemark.Caption = @"备注";
			this.gcolMTTorlalioModelsRemark.Name = "gcolMTTorlalioModelsRemark";
			this.gcolMTTorlalioModelsRemark.ColumnEdit = this.repositoryitemMTTorlalioModelsRemark;
			this.gcolMTTorlalioModelsRemark.Visible = true;
			this.gcolMTTorlalioModelsRemark.FieldName = "Remark";
			this.gcolMTTorlalioModelsRemark.VisibleIndex = 25;
			//
			//gcolMTTorlalioModelsCreateUser
			//
			this.gcolMTTorlalioModelsCreateUser.Caption = @"创建用户";
			this.gcolMTTorlalioModelsCreateUser.Name = "gcolMTTorlalioModelsCreateUser";
			this.gcolMTTorlalioModelsCreateUser.ColumnEdit = this.repositoryitemMTTorlalioModelsCreateUser;
			this.gcolMTTorlalioModelsCreateUser.Visible = true;
			this.gcolMTTorlalioModelsCreateUser.FieldName = "CreateUser";
			this.gcolMTTorlalioModelsCreateUser.VisibleIndex = 26;
			//
			//gcolMTTorlalioModelsCreateDatetime
			//
			this.gcolMTTorlalioModelsCreateDatetime.Caption = @"创建日期";
			this.gcolMTTorlalioModelsCreateDatetime.Name = "gcolMTTorlalioModelsCreateDatetime";
			this.gcolMTTorlalioModelsCreateDatetime.ColumnEdit = this.repositoryitemMTTorlalioModelsCreateDatetime;
			this.gcolMTTorlalioModelsCreateDatetime.Visible = true;
			this.gcolMTTorlalioModelsCreateDatetime.FieldName = "CreateDatetime";
			this.gcolMTTorlalioModelsCreateDatetime.VisibleIndex = 27;
			//
			//gcolMTTorlalioModelsLastUpdateUser
			//
			this.gcolMTTorlalioModelsLastUpdateUser.Caption = @"修改用户";
			this.gcolMTTorlalioModelsLastUpdateUser.Name = "gcolMTTorlalioModelsLastUpdateUser";
			this.gcolMTTorlalioModelsLastUpdateUser.ColumnEdit = this.repositoryitemMTTorlalioModelsLastUpdateUser;
			this.gcolMTTorlalioModelsLastUpdateUser.Visible = true;
			this.gcolMTTorlalioModelsLastUpdateUser.FieldName = "LastUpdateUser";
			this.gcolMTTorlalioModelsLastUpdateUser.VisibleIndex = 28;
			//
			//gcolMTTorlalioModelsLastUpdateDatetime
			//
			this.gcolMTTorlalioModelsLastUpdateDatetime.Caption = @"修改日期";
			this.gcolMTTorlalioModelsLastUpdateDatetime.Name = "gcolMTTorlalioModelsLastUpdateDatetime";
			this.gcolMTTorlalioModelsLastUpdateDatetime.ColumnEdit = this.repositoryitemMTTorlalioModelsLastUpdateDatetime;
			this.gcolMTTorlalioModelsLastUpdateDatetime.Visible = true;
			this.gcolMTTorlalioModelsLastUpdateDatetime.FieldName = "LastUpdateDatetime";
			this.gcolMTTorlalioModelsLastUpdateDatetime.VisibleIndex = 29;
			//
			//repositoryitemMTTorlalioModelsTorlalioModels
			//
			this.repositoryitemMTTorlalioModelsTorlalioModels.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsTorlalioModels.Name = "repositoryitemMTTorlalioModelsTorlalioModels";
			//
			//repositoryitemMTTorlalioModelsSeqNum
			//
			this.repositoryitemMTTorlalioModelsSeqNum.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsSeqNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemMTTorlalioModelsSeqNum.Name = "repositoryitemMTTorlalioModelsSeqNum";
			//
			//repositoryitemMTTorlalioModelsModelsId
			//
			this.repositoryitemMTTorlalioModelsModelsId.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsModelsId.Name = "repositoryitemMTTorlalioModelsModelsId";
			//
			//repositoryitemMTTorlalioModelsModelsName
			//
			this.repositoryitemMTTorlalioModelsModelsName.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsModelsName.Name = "repositoryitemMTTorlalioModelsModelsName";
			//
			//repositoryitemMTTorlalioModelsTorlalioBrand
			//
			this.repositoryitemMTTorlalioModelsTorlalioBrand.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsTorlalioBrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsTorlalioBrand.Name = "repositoryitemMTTorlalioModelsTorlalioBrand";
			this.repositoryitemMTTorlalioModelsTorlalioBrand.NullText = "";
			//
			//repositoryitemMTTorlalioModelsTorlalioCategory
			//
			this.repositoryitemMTTorlalioModelsTorlalioCategory.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsTorlalioCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsTorlalioCategory.Name = "repositoryitemMTTorlalioModelsTorlalioCategory";
			this.repositoryitemMTTorlalioModelsTorlalioCategory.NullText = "";
			//
			//repositoryitemMTTorlalioModelsTorlalioSeries
			//
			this.repositoryitemMTTorlalioModelsTorlalioSeries.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsTorlalioSeries.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsTorlalioSeries.Name = "repositoryitemMTTorlalioModelsTorlalioSeries";
			this.repositoryitemMTTorlalioModelsTorlalioSeries.NullText = "";
			//
			//repositoryitemMTTorlalioModelsEngineModels
			//
			this.repositoryitemMTTorlalioModelsEngineModels.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsEngineModels.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsEngineModels.Name = "repositoryitemMTTorlalioModelsEngineModels";
			this.repositoryitemMTTorlalioModelsEngineModels.NullText = "";
			//
			//repositoryitemMTTorlalioModelsGradesType
			//
			this.repositoryitemMTTorlalioModelsGradesType.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsGradesType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsGradesType.Name = "repositoryitemMTTorlalioModelsGradesType";
			this.repositoryitemMTTorlalioModelsGradesType.NullText = "";
			//
			//repositoryitemMTTorlalioModelsPackageType
			//
			this.repositoryitemMTTorlalioModelsPackageType.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsPackageType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsPackageType.Name = "repositoryitemMTTorlalioModelsPackageType";
			this.repositoryitemMTTorlalioModelsPackageType.NullText = "";
			//
			//repositoryitemMTTorlalioModelsFrameType
			//
			this.repositoryitemMTTorlalioModelsFrameType.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsFrameType.Name = "repositoryitemMTTorlalioModelsFrameType";
			//
			//repositoryitemMTTorlalioModelsTorlalioClass
			//
			this.repositoryitemMTTorlalioModelsTorlalioClass.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsTorlalioClass.Name = "repositoryitemMTTorlalioModelsTorlalioClass";
			//
			//repositoryitemMTTorlalioModelsGBClass
			//
			this.repositoryitemMTTorlalioModelsGBClass.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsGBClass.Name = "repositoryitemMTTorlalioModelsGBClass";
			//
			//repositoryitemMTTorlalioModelsEngineType
			//
			this.repositoryitemMTTorlalioModelsEngineType.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsEngineType.Name = "repositoryitemMTTorlalioModelsEngineType";
			//
			//repositoryitemMTTorlalioModelsSalesGrade
			//
			this.repositoryitemMTTorlalioModelsSalesGrade.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsSalesGrade.Name = "repositoryitemMTTorlalioModelsSalesGrade";
			//
			//repositoryitemMTTorlalioModelsConfiguration
			//
			this.repositoryitemMTTorlalioModelsConfiguration.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsConfiguration.Name = "repositoryitemMTTorlalioModelsConfiguration";
			//
			//repositoryitemMTTorlalioModelsProperties
			//
			this.repositoryitemMTTorlalioModelsProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsProperties.Name = "repositoryitemMTTorlalioModelsProperties";
			//
			//repositoryitemMTTorlalioModelsSellingPoint
			//
			this.repositoryitemMTTorlalioModelsSellingPoint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsSellingPoint.Name = "repositoryitemMTTorlalioModelsSellingPoint";
			//
			//repositoryitemMTTorlalioModelsFuelCapacity
			//
			this.repositoryitemMTTorlalioModelsFuelCapacity.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsFuelCapacity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemMTTorlalioModelsFuelCapacity.Name = "repositoryitemMTTorlalioModelsFuelCapacity";
			//
			//repositoryitemMTTorlalioModelsFuelEconomy
			//
			this.repositoryitemMTTorlalioModelsFuelEconomy.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsFuelEconomy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemMTTorlalioModelsFuelEconomy.Name = "repositoryitemMTTorlalioModelsFuelEconomy";
			//
			//repositoryitemMTTorlalioModelsMarketTime
			//
			this.repositoryitemMTTorlalioModelsMarketTime.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsMarketTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsMarketTime.Name = "repositoryitemMTTorlalioModelsMarketTime";
			//
			//repositoryitemMTTorlalioModelsCutOffTime
			//
			this.repositoryitemMTTorlalioModelsCutOffTime.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsCutOffTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsCutOffTime.Name = "repositoryitemMTTorlalioModelsCutOffTime";
			//
			//repositoryitemMTTorlalioModelsIsActivity
			//
			this.repositoryitemMTTorlalioModelsIsActivity.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsIsActivity.Name = "repositoryitemMTTorlalioModelsIsActivity";
			//
			//repositoryitemMTTorlalioModelsIsNewTorlalioModels
			//
			this.repositoryitemMTTorlalioModelsIsNewTorlalioModels.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsIsNewTorlalioModels.Name = "repositoryitemMTTorlalioModelsIsNewTorlalioModels";
			//
			//repositoryitemMTTorlalioModelsRemark
			//
			this.repositoryitemMTTorlalioModelsRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsRemark.Name = "repositoryitemMTTorlalioModelsRemark";
			//
			//repositoryitemMTTorlalioModelsCreateUser
			//
			this.repositoryitemMTTorlalioModelsCreateUser.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsCreateUser.Name = "repositoryitemMTTorlalioModelsCreateUser";
			//
			//repositoryitemMTTorlalioModelsCreateDatetime
			//
			this.repositoryitemMTTorlalioModelsCreateDatetime.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsCreateDatetime.Name = "repositoryitemMTTorlalioModelsCreateDatetime";
			//
			//repositoryitemMTTorlalioModelsLastUpdateUser
			//
			this.repositoryitemMTTorlalioModelsLastUpdateUser.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsLastUpdateUser.Name = "repositoryitemMTTorlalioModelsLastUpdateUser";
			//
			//repositoryitemMTTorlalioModelsLastUpdateDatetime
			//
			this.repositoryitemMTTorlalioModelsLastUpdateDatetime.AutoHeight = false;
			this.repositoryitemMTTorlalioModelsLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemMTTorlalioModelsLastUpdateDatetime.Name = "repositoryitemMTTorlalioModelsLastUpdateDatetime";
			//
			//panelControl2
			//
			this.panelControl2.Controls.Add(this.gridControl);
			this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
			this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
			//
			//Provider
			//
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			//
			//frmMTTorlalioModelsGrid
			//
			this.GridControl = this.gridControl;
			this.MainView = this.gridView;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "frmMTTorlalioModelsGrid";
			this.Text = "摩托 车车型列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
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
		#endregion

		#region ---- Designer generated code ----
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsTorlalioModels;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsSeqNum;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsModelsId;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsModelsName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsTorlalioBrand;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsTorlalioCategory;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsTorlalioSeries;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsEngineModels;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsGradesType;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsPackageType;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsFrameType;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsTorlalioClass;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsGBClass;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsEngineType;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsSalesGrade;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsConfiguration;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsProperties;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsSellingPoint;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsFuelCapacity;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsFuelEconomy;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsMarketTime;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsCutOffTime;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsIsActivity;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsIsNewTorlalioModels;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsRemark;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsCreateUser;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsCreateDatetime;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsLastUpdateUser;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsLastUpdateDatetime;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioModelsTorlalioModels;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTTorlalioModelsSeqNum;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioModelsModelsId;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioModelsModelsName;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioModelsTorlalioBrand;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioModelsTorlalioCategory;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioModelsTorlalioSeries;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioModelsEngineModels;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioModelsGradesType;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioModelsPackageType;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioModelsFrameType;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioModelsTorlalioClass;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioModelsGBClass;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioModelsEngineType;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioModelsSalesGrade;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioModelsConfiguration;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioModelsProperties;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioModelsSellingPoint;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTTorlalioModelsFuelCapacity;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTTorlalioModelsFuelEconomy;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioModelsMarketTime;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioModelsCutOffTime;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemMTTorlalioModelsIsActivity;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemMTTorlalioModelsIsNewTorlalioModels;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioModelsRemark;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioModelsCreateUser;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioModelsCreateDatetime;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioModelsLastUpdateUser;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioModelsLastUpdateDatetime;
		private System.ComponentModel.IContainer components = null;
		#endregion
	}
}
