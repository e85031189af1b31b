/*
 * A WinForms user control that lists WHSlotFitter entities in a DevExpress grid with five columns
 * bound by field name, four of them edited through drop-down lookups. InitializeComponent builds
 * the grid, OnLoadEx hooks double-click and starts filling the lookups, and the double-click
 * handler opens frmWHSlotFitter. On an empty grid it creates a new entity, otherwise it shows the
 * focused row.
 */
namespace SYSATIX.Client.GridControl {
	public class ctlWHSlotFitterGridControl : ALLATRO.UI.Controls.UserControl {
		public DevExpress.XtraGrid.GridControl GridControl;
		public DevExpress.XtraGrid.Views.Grid.GridView GridView;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotFitterCompanyCode;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotFitterWarehouseCode;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotFitterSlot;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotFitterTorlalioModels;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotFitterModelsName;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemWHSlotFitterCompanyCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemWHSlotFitterWarehouseCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemWHSlotFitterSlot;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemWHSlotFitterTorlalioModels;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHSlotFitterModelsName;
		private System.ComponentModel.IContainer components = null;
		
		public ctlWHSlotFitterGridControl() {
			
			InitializeComponent();
		}
		
		/// <summary>
		/// Every component sits between BeginInit and EndInit so its settings apply as one batch.
		/// Each column's FieldName must match a WHSlotFitter property for its cell to show data,
		/// and NullText "" leaves a lookup cell blank when its value has no match.
		/// </summary>
		protected virtual void InitializeComponent() {
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlWHSlotFitterGridControl));
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			gcolWHSlotFitterCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
			gcolWHSlotFitterWarehouseCode = new DevExpress.XtraGrid.Columns.GridColumn();
			gcolWHSlotFitterSlot = new DevExpress.XtraGrid.Columns.GridColumn();
			gcolWHSlotFitterTorlalioModels = new DevExpress.XtraGrid.Columns.GridColumn();
			gcolWHSlotFitterModelsName = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryitemWHSlotFitterCompanyCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			repositoryitemWHSlotFitterWarehouseCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			repositoryitemWHSlotFitterSlot = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			repositoryitemWHSlotFitterTorlalioModels = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			repositoryitemWHSlotFitterModelsName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryitemWHSlotFitterCompanyCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryitemWHSlotFitterWarehouseCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryitemWHSlotFitterSlot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryitemWHSlotFitterTorlalioModels)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryitemWHSlotFitterModelsName)).BeginInit();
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
			this.GridControl.MainView = GridView;
			this.GridControl.Name = "GridControl";
			this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
									repositoryitemWHSlotFitterCompanyCode,
									repositoryitemWHSlotFitterWarehouseCode,
									repositoryitemWHSlotFitterSlot,
									repositoryitemWHSlotFitterTorlalioModels,
									repositoryitemWHSlotFitterModelsName});
			this.GridControl.Size = new System.Drawing.Size(895, 322);
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
									GridView});
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
									gcolWHSlotFitterCompanyCode,
									gcolWHSlotFitterWarehouseCode,
									gcolWHSlotFitterSlot,
									gcolWHSlotFitterTorlalioModels,
									gcolWHSlotFitterModelsName});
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
			// gcolWHSlotFitterCompanyCode
			// 
			this.gcolWHSlotFitterCompanyCode.Caption = "公司";
			this.gcolWHSlotFitterCompanyCode.Name = "gcolWHSlotFitterCompanyCode";
			this.gcolWHSlotFitterCompanyCode.ColumnEdit = this.repositoryitemWHSlotFitterCompanyCode;
			this.gcolWHSlotFitterCompanyCode.Visible = true;
			this.gcolWHSlotFitterCompanyCode.FieldName = "CompanyCode";
			this.gcolWHSlotFitterCompanyCode.VisibleIndex = 1;
			// 
			// gcolWHSlotFitterWarehouseCode
			// 
			this.gcolWHSlotFitterWarehouseCode.Caption = "仓库编码";
			this.gcolWHSlotFitterWarehouseCode.Name = "gcolWHSlotFitterWarehouseCode";
			this.gcolWHSlotFitterWarehouseCode.ColumnEdit = this.repositoryitemWHSlotFitterWarehouseCode;
			this.gcolWHSlotFitterWarehouseCode.Visible = true;
			this.gcolWHSlotFitterWarehouseCode.FieldName = "WarehouseCode";
			this.gcolWHSlotFitterWarehouseCode.VisibleIndex = 2;
			// 
			// gcolWHSlotFitterSlot
			// 
			this.gcolWHSlotFitterSlot.Caption = "库位编码";
			this.gcolWHSlotFitterSlot.Name = "gcolWHSlotFitterSlot";
			this.gcolWHSlotFitterSlot.ColumnEdit = this.repositoryitemWHSlotFitterSlot;
			this.gcolWHSlotFitterSlot.Visible = true;
			this.gcolWHSlotFitterSlot.FieldName = "Slot";
			this.gcolWHSlotFitterSlot.VisibleIndex = 3;
			// 
			// gcolWHSlotFitterTorlalioModels
			// 
			this.gcolWHSlotFitterTorlalioModels.Caption = "车型代码";
			this.gcolWHSlotFitterTorlalioModels.Name = "gcolWHSlotFitterTorlalioModels";
			this.gcolWHSlotFitterTorlalioModels.ColumnEdit = this.repositoryitemWHSlotFitterTorlalioModels;
			this.gcolWHSlotFitterTorlalioModels.Visible = true;
			this.gcolWHSlotFitterTorlalioModels.FieldName = "TorlalioModels";
			this.gcolWHSlotFitterTorlalioModels.VisibleIndex = 4;
			// 
			// gcolWHSlotFitterModelsName
			// 
			this.gcolWHSlotFitterModelsName.Caption = "车型名称";
			this.gcolWHSlotFitterModelsName.Name = "gcolWHSlotFitterModelsName";
			this.gcolWHSlotFitterModelsName.ColumnEdit = this.repositoryitemWHSlotFitterModelsName;
			this.gcolWHSlotFitterModelsName.Visible = true;
			this.gcolWHSlotFitterModelsName.FieldName = "ModelsName";
			this.gcolWHSlotFitterModelsName.VisibleIndex = 5;
			// 
			// repositoryitemWHSlotFitterCompanyCode
			// 
			this.repositoryitemWHSlotFitterCompanyCode.AutoHeight = false;
			this.repositoryitemWHSlotFitterCompanyCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemWHSlotFitterCompanyCode.Name = "repositoryitemWHSlotFitterCompanyCode";
			this.repositoryitemWHSlotFitterCompanyCode.NullText = "";
			// 
			// repositoryitemWHSlotFitterWarehouseCode
			// 
			this.repositoryitemWHSlotFitterWarehouseCode.AutoHeight = false;
			this.repositoryitemWHSlotFitterWarehouseCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemWHSlotFitterWarehouseCode.Name = "repositoryitemWHSlotFitterWarehouseCode";
			this.repositoryitemWHSlotFitterWarehouseCode.NullText = "";
			// 
			// repositoryitemWHSlotFitterSlot
			// 
			this.repositoryitemWHSlotFitterSlot.AutoHeight = false;
			this.repositoryitemWHSlotFitterSlot.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemWHSlotFitterSlot.Name = "repositoryitemWHSlotFitterSlot";
			this.repositoryitemWHSlotFitterSlot.NullText = "";
			// 
			// repositoryitemWHSlotFitterTorlalioModels
			// 
			this.repositoryitemWHSlotFitterTorlalioModels.AutoHeight = false;
			this.repositoryitemWHSlotFitterTorlalioModels.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemWHSlotFitterTorlalioModels.Name = "repositoryitemWHSlotFitterTorlalioModels";
			this.repositoryitemWHSlotFitterTorlalioModels.NullText = "";
			// 
			// repositoryitemWHSlotFitterModelsName
			// 
			this.repositoryitemWHSlotFitterModelsName.AutoHeight = false;
			this.repositoryitemWHSlotFitterModelsName.Name = "repositoryitemWHSlotFitterModelsName";
			// 
			// ctlWHSlotFitterGridControl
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
			this.Name = "ctlWHSlotFitterGridControl";
			this.Text = "适合堆存车型列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryitemWHSlotFitterCompanyCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryitemWHSlotFitterWarehouseCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryitemWHSlotFitterSlot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryitemWHSlotFitterTorlalioModels)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryitemWHSlotFitterModelsName)).EndInit();
			this.ResumeLayout(false);
		}
		
		private bool enableEdit = false;
		
		public bool EnableEdit {
			get {
				return enableEdit;
			}
			set {
				enableEdit = value;
			}
		}
		
		protected override void OnLoadEx(System.EventArgs e) {
			base.OnLoadEx(e);
			
			GridControl.DoubleClick += new System.EventHandler(GridControl_DoubleClick);
			// Company lookups load from MyAndSubCompanyProvider, warehouses from WHWarehouseProvider,
			// slots from WHSlotsProvider, and model codes from MTTorlalioModelsProvider. The model
			// name column has no lookup.
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MyAndSubCompanyProvider), repositoryitemWHSlotFitterCompanyCode, true, false);
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.WHWarehouseProvider), repositoryitemWHSlotFitterWarehouseCode, true, false);
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.WHSlotsProvider), repositoryitemWHSlotFitterSlot, true, false);
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioModelsProvider), repositoryitemWHSlotFitterTorlalioModels, true, false);
		}
		
		private void GridControl_DoubleClick(object sender, System.EventArgs e) {
			// With no rows there is nothing to open, so a double-click starts a new record
			// instead.
			if(GridView.RowCount == 0) {
				SYSATIX.Entity.WHSlotFitter newEntity = new SYSATIX.Entity.WHSlotFitter();
				if(ShowDialogEx(typeof(SYSATIX.Client.Detail.frmWHSlotFitter), newEntity) == System.Windows.Forms.DialogResult.OK) {
					// The new entity joins the grid only when the data source is a
					// PersistenceCollection of WHSlotFitter; after an OK result on any other
					// source it is not added anywhere.
					if(this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.WHSlotFitter>) {
						ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.WHSlotFitter> dataSource_L = (ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.WHSlotFitter>)this.GridControl.DataSource;
						if(dataSource_L!=null)
								dataSource_L.Add(newEntity);
					}
				}
			}else if(GridView.FocusedRowHandle > -1) {
				// A handle above -1 is a data row, so negative handles such as the auto-filter row
				// are skipped. The dialog result is not checked, so any change reaches the grid
				// only through the row object itself.
				SYSATIX.Entity.WHSlotFitter focusedEntity = GridView.GetRow(GridView.FocusedRowHandle) as SYSATIX.Entity.WHSlotFitter;
				ShowDialogEx(typeof(SYSATIX.Client.Detail.frmWHSlotFitter), focusedEntity);
			}
		}
	}
}
