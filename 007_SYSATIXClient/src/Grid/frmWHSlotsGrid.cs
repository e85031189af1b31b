/*
 * A WinForms list form, derived from TableEdite, that shows WHSlots records in a DevExpress grid
 * with seven columns. The constructor builds the controls and sets the record collection type.
 * OnLoadEx later attaches a double-click handler and fills three lookup editors from providers.
 * InitializeComponent also hands the grid and its view to the base class through GridControl and
 * MainView.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Provider;
using G2.Factory;
using ALLATRO.Utils;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using SYSATIX.Client.Provider;
using G2.Serial;
using G2.Glob;

namespace SYSATIX.Client.Grid
{
    public class frmWHSlotsGrid : TableEdite
    {
        /// <summary>
        /// Backing field for EnableEdit; starts false.
        /// </summary>
        private bool enableEdit = false;

        public frmWHSlotsGrid()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the controls already exist before the WHSlots
            // collection type is set.
            this.CollectionType = typeof(PersistenceCollection<WHSlots>);
        }

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            // The base load runs first; handlers and lookups are added only after it.
            base.OnLoadEx(e);

            this.gridControl.DoubleClick += new EventHandler(this.gridControl_DoubleClick);

            // Each call pairs a provider type with a lookup editor created in InitializeComponent.
            // Those editors must exist before this runs, or the calls would receive null.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MyAndSubCompanyProvider), this.repositoryitemWHSlotsCompanyCode, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.WHWarehouseProvider), this.repositoryitemWHSlotsWarehouseCode, true, true);
            // Parent-slot choices come from WHSlotsProvider, the same entity type the grid lists.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.WHSlotsProvider), this.repositoryitemWHSlotsParentSlot, true, true);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only when called from Dispose, then lets the base
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Virtual, so a subclass can replace the layout.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources_1 = new System.ComponentModel.ComponentResourceManager(typeof(frmWHSlotsGrid));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolWHSlotsCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHSlotsWarehouseCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHSlotsSlot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHSlotsParentSlot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHSlotsLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHSlotsFitter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHSlotsSlotType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemWHSlotsCompanyCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemWHSlotsWarehouseCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemWHSlotsSlot = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemWHSlotsParentSlot = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemWHSlotsLevel = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemWHSlotsFitter = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemWHSlotsSlotType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridControl.BeginInit();
            this.gridView.BeginInit();
            this.repositoryitemWHSlotsCompanyCode.BeginInit();
            this.repositoryitemWHSlotsWarehouseCode.BeginInit();
            this.repositoryitemWHSlotsSlot.BeginInit();
            this.repositoryitemWHSlotsParentSlot.BeginInit();
            this.repositoryitemWHSlotsLevel.BeginInit();
            this.repositoryitemWHSlotsFitter.BeginInit();
            this.repositoryitemWHSlotsSlotType.BeginInit();
            this.SuspendLayout();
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
						this.repositoryitemWHSlotsCompanyCode,
						this.repositoryitemWHSlotsWarehouseCode,
						this.repositoryitemWHSlotsSlot,
						this.repositoryitemWHSlotsParentSlot,
						this.repositoryitemWHSlotsLevel,
						this.repositoryitemWHSlotsFitter,
						this.repositoryitemWHSlotsSlotType});
            this.gridControl.Size = new System.Drawing.Size(895, 322);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
						this.gridView});
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
						this.gcolWHSlotsCompanyCode,
						this.gcolWHSlotsWarehouseCode,
						this.gcolWHSlotsSlot,
						this.gcolWHSlotsParentSlot,
						this.gcolWHSlotsLevel,
						this.gcolWHSlotsFitter,
						this.gcolWHSlotsSlotType});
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
            // gcolWHSlotsCompanyCode
            // 
            this.gcolWHSlotsCompanyCode.Caption = "公司";
            this.gcolWHSlotsCompanyCode.Name = "gcolWHSlotsCompanyCode";
            this.gcolWHSlotsCompanyCode.ColumnEdit = this.repositoryitemWHSlotsCompanyCode;
            this.gcolWHSlotsCompanyCode.Visible = true;
            this.gcolWHSlotsCompanyCode.FieldName = "CompanyCode";
            this.gcolWHSlotsCompanyCode.VisibleIndex = 1;
            // gcolWHSlotsWarehouseCode
            // 
            this.gcolWHSlotsWarehouseCode.Caption = "仓库编码";
            this.gcolWHSlotsWarehouseCode.Name = "gcolWHSlotsWarehouseCode";
            this.gcolWHSlotsWarehouseCode.ColumnEdit = this.repositoryitemWHSlotsWarehouseCode;
            this.gcolWHSlotsWarehouseCode.Visible = true;
            this.gcolWHSlotsWarehouseCode.FieldName = "WarehouseCode";
            this.gcolWHSlotsWarehouseCode.VisibleIndex = 2;
            // gcolWHSlotsSlot
            // 
            this.gcolWHSlotsSlot.Caption = "库位编码";
            this.gcolWHSlotsSlot.Name = "gcolWHSlotsSlot";
            this.gcolWHSlotsSlot.ColumnEdit = this.repositoryitemWHSlotsSlot;
            this.gcolWHSlotsSlot.Visible = true;
            this.gcolWHSlotsSlot.FieldName = "Slot";
            this.gcolWHSlotsSlot.VisibleIndex = 3;
            // gcolWHSlotsParentSlot
            // 
            this.gcolWHSlotsParentSlot.Caption = "上级库位";
            this.gcolWHSlotsParentSlot.Name = "gcolWHSlotsParentSlot";
            this.gcolWHSlotsParentSlot.ColumnEdit = this.repositoryitemWHSlotsParentSlot;
            this.gcolWHSlotsParentSlot.Visible = true;
            this.gcolWHSlotsParentSlot.FieldName = "ParentSlot";
            this.gcolWHSlotsParentSlot.VisibleIndex = 4;
            // gcolWHSlotsLevel
            // 
            this.gcolWHSlotsLevel.Caption = "级别";
            this.gcolWHSlotsLevel.Name = "gcolWHSlotsLevel";
            this.gcolWHSlotsLevel.ColumnEdit = this.repositoryitemWHSlotsLevel;
            this.gcolWHSlotsLevel.Visible = true;
            this.gcolWHSlotsLevel.FieldName = "Level";
            this.gcolWHSlotsLevel.VisibleIndex = 5;
            // gcolWHSlotsFitter
            // 
            this.gcolWHSlotsFitter.Caption = "适合堆放车型";
            this.gcolWHSlotsFitter.Name = "gcolWHSlotsFitter";
            this.gcolWHSlotsFitter.ColumnEdit = this.repositoryitemWHSlotsFitter;
            this.gcolWHSlotsFitter.Visible = true;
            this.gcolWHSlotsFitter.FieldName = "Fitter";
            this.gcolWHSlotsFitter.VisibleIndex = 6;
            // gcolWHSlotsSlotType
            // 
            this.gcolWHSlotsSlotType.Caption = "库位类别";
            this.gcolWHSlotsSlotType.Name = "gcolWHSlotsSlotType";
            this.gcolWHSlotsSlotType.ColumnEdit = this.repositoryitemWHSlotsSlotType;
            this.gcolWHSlotsSlotType.Visible = true;
            this.gcolWHSlotsSlotType.FieldName = "SlotType";
            this.gcolWHSlotsSlotType.VisibleIndex = 7;
            // repositoryitemWHSlotsCompanyCode
            // 
            this.repositoryitemWHSlotsCompanyCode.AutoHeight = false;
            this.repositoryitemWHSlotsCompanyCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryitemWHSlotsCompanyCode.Name = "repositoryitemWHSlotsCompanyCode";
            this.repositoryitemWHSlotsCompanyCode.NullText = "";
            // 
            // repositoryitemWHSlotsWarehouseCode
            // 
            this.repositoryitemWHSlotsWarehouseCode.AutoHeight = false;
            this.repositoryitemWHSlotsWarehouseCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryitemWHSlotsWarehouseCode.Name = "repositoryitemWHSlotsWarehouseCode";
            this.repositoryitemWHSlotsWarehouseCode.NullText = "";
            // 
            // repositoryitemWHSlotsSlot
            // 
            this.repositoryitemWHSlotsSlot.AutoHeight = false;
            this.repositoryitemWHSlotsSlot.Name = "repositoryitemWHSlotsSlot";
            // 
            // repositoryitemWHSlotsParentSlot
            // 
            this.repositoryitemWHSlotsParentSlot.AutoHeight = false;
            this.repositoryitemWHSlotsParentSlot.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryitemWHSlotsParentSlot.Name = "repositoryitemWHSlotsParentSlot";
            this.repositoryitemWHSlotsParentSlot.NullText = "";
            // 
            // repositoryitemWHSlotsLevel
            // 
            this.repositoryitemWHSlotsLevel.AutoHeight = false;
            this.repositoryitemWHSlotsLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemWHSlotsLevel.Name = "repositoryitemWHSlotsLevel";

            this.repositoryitemWHSlotsFitter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryitemWHSlotsFitter.Name = "repositoryitemWHSlotsFitter";

            this.repositoryitemWHSlotsSlotType.AutoHeight = false;
            this.repositoryitemWHSlotsSlotType.Name = "repositoryitemWHSlotsSlotType";
            // 
            // frmWHSlotsGrid
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.GridControl = this.gridControl;
            this.MainView = gridView;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "frmWHSlotsGrid";
            this.Text = "仓库库位列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            this.gridControl.EndInit();
            this.gridView.EndInit();
            this.repositoryitemWHSlotsCompanyCode.EndInit();
            this.repositoryitemWHSlotsWarehouseCode.EndInit();
            this.repositoryitemWHSlotsSlot.EndInit();
            this.repositoryitemWHSlotsParentSlot.EndInit();
            this.repositoryitemWHSlotsLevel.EndInit();
            this.repositoryitemWHSlotsFitter.EndInit();
            this.repositoryitemWHSlotsSlotType.EndInit();
            this.ResumeLayout(false);
        }
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotsCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotsWarehouseCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotsSlot;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotsParentSlot;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotsLevel;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotsFitter;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotsSlotType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemWHSlotsCompanyCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemWHSlotsWarehouseCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHSlotsSlot;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemWHSlotsParentSlot;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemWHSlotsLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemWHSlotsFitter;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHSlotsSlotType;
        #endregion
    }
}
