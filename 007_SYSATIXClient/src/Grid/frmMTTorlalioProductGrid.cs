#region File Description

//File			:	frmMTTorlalioProductGrid.cs
//Description	:	摩托车产品(MTTorlalioProduct)查看列表窗口

#endregion

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using ALLATRO.Persistence;
using ALLATRO.UI;
using ALLATRO.UI.Provider;
using ALLATRO.Utils;

using SYSATIX.Entity;

using BRAMENEX.Entity;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.Grid
{
    /// <summary>
    /// Read-only style product list on the shared table form. Each column binds by FieldName to an
    /// MTTorlalioProduct property, and coded columns resolve to names through lookup editors.
    /// </summary>
    public class frmMTTorlalioProductGrid : ALLATRO.UI.TableEdite
    {
        /// <summary>
        /// Backing flag for EnableEdit. It starts false, and within this class only the property
        /// reads or writes it.
        /// </summary>
        private bool enableEdit = false;

        /// <summary>
        /// Grid that fills the inherited panel. InitializeComponent hands it to the base form
        /// through GridControl, and gridView through MainView, so the shared table code works on
        /// these two objects.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Each of the 26 columns below pairs with the repository item of the same suffix through
        /// ColumnEdit. It reads the MTTorlalioProduct property named in its FieldName, so renaming
        /// an entity property needs the matching FieldName string changed too.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductProductId;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductProductName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductTorlalioModels;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductModelsName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductTorlalioBrand;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductTorlalioCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductTorlalioSeries;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductEngineModels;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductGradesType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductPackageType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductColorCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductTorlalioColor;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductConfiguration;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductProperties;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductSellingPoint;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductFuelCapacity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductFuelEconomy;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductMarketTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductCutOffTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductIsActivity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductQMSCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductCreateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductLastUpdateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductLastUpdateDatetime;
        /// <summary>
        /// The editor types set how cells render. The eight coded columns use lookups; ProductName,
        /// TorlalioColor, Configuration, Properties, SellingPoint and Remark use MRU edits; the two
        /// fuel figures use spin edits; the four times use date edits; IsActivity uses a check
        /// edit; the other five columns use plain text edits.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioProductProductId;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioProductProductName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductTorlalioModels;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioProductModelsName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductTorlalioBrand;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductTorlalioCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductTorlalioSeries;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductEngineModels;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductGradesType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductPackageType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductColorCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioProductTorlalioColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioProductConfiguration;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioProductProperties;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioProductSellingPoint;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTTorlalioProductFuelCapacity;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTTorlalioProductFuelEconomy;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioProductMarketTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioProductCutOffTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemMTTorlalioProductIsActivity;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioProductRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioProductQMSCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioProductCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioProductCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioProductLastUpdateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioProductLastUpdateDatetime;
        /// <summary>
        /// Container created at the start of InitializeComponent. It is null before that, which is
        /// why Dispose tests it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds every control before anything else, so all the fields above are non-null when
        /// CollectionType is set and when OnLoadEx later runs.
        /// </summary>
        public frmMTTorlalioProductGrid()
            : base()
        {
            InitializeComponent();
            // Set after InitializeComponent, so the base form knows its rows are a
            // PersistenceCollection of MTTorlalioProduct. Changing the entity type means changing this
            // line and every column FieldName together.
            this.CollectionType = typeof(PersistenceCollection<MTTorlalioProduct>);
        }

        /// <summary>
        /// Plain get and set over enableEdit with no side effect. Setting it changes no grid or
        /// editor option in this class.
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        /// <summary>
        /// Calls the base load step first, then attaches the double-click handler and starts the
        /// eight lookup fills. This order puts the wiring after whatever the base prepares during
        /// load.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // Hooked here rather than in InitializeComponent, so the handler is attached only once
            // the form loads.
            this.gridControl.DoubleClick += gridControl_DoubleClick;

            // Only the eight coded columns get their lists from providers here, after load. Until
            // a list arrives, the lookup editors show an empty cell, because their NullText is set
            // to "" instead of a raw code. ModelsName, TorlalioColor and the other text columns have
            // no provider and show stored values as they are.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioModelsProvider), this.repositoryitemMTTorlalioProductTorlalioModels, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioBrandProvider), this.repositoryitemMTTorlalioProductTorlalioBrand, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioCategoryProvider), this.repositoryitemMTTorlalioProductTorlalioCategory, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioSeriesProvider), this.repositoryitemMTTorlalioProductTorlalioSeries, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTEngineModelsProvider), this.repositoryitemMTTorlalioProductEngineModels, true, true);
            // The grades and package lookups use view providers, while the model, brand, category,
            // series, engine and colour lookups use the MT providers.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(CDGradesTypeViewProvider), this.repositoryitemMTTorlalioProductGradesType, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(CDPackageTypeViewProvider), this.repositoryitemMTTorlalioProductPackageType, true, true);
            // ColorCode uses the colour provider as a lookup, while TorlalioColor next to it is a
            // free-text MRU editor. Keep the two separate when changing either column.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioColorProvider), this.repositoryitemMTTorlalioProductColorCode, true, true);
           
        }

        /// <summary>
        /// Releases the designer container and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null until InitializeComponent has run. The check also skips the
            // container on the finalizer path, where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs last in both cases, after this class's own components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Calls BeginInit on the grid, the view and all 26 repository items and suspends layout
        /// before setting anything, then calls EndInit on each after the settings are done. In
        /// between it adds the grid to the inherited panelControl2 and turns on the auto filter
        /// row. It hides the group panel and detail views, and turns off ColumnAutoWidth, so the 26
        /// columns keep their own widths and scroll sideways. It marks the form as not
        /// authorizable. Because the method is virtual and the constructor calls it, an override
        /// runs before any derived constructor body.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMTTorlalioProductGrid));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMTTorlalioProductProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductTorlalioModels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductModelsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductTorlalioCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductEngineModels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductGradesType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductPackageType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductColorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductTorlalioColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductConfiguration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductProperties = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductSellingPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductFuelCapacity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductFuelEconomy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductMarketTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductCutOffTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductIsActivity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductQMSCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioProductLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioProductProductId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioProductProductName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTTorlalioProductTorlalioModels = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioProductModelsName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioProductTorlalioBrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioProductTorlalioCategory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioProductTorlalioSeries = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioProductEngineModels = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioProductGradesType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioProductPackageType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioProductColorCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemMTTorlalioProductTorlalioColor = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTTorlalioProductConfiguration = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTTorlalioProductProperties = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTTorlalioProductSellingPoint = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTTorlalioProductFuelCapacity = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTTorlalioProductFuelEconomy = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTTorlalioProductMarketTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTTorlalioProductCutOffTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTTorlalioProductIsActivity = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemMTTorlalioProductRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTTorlalioProductQMSCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioProductCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioProductCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTTorlalioProductLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioProductLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductProductId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductModelsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductEngineModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductGradesType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductPackageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductColorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductSellingPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductFuelCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductFuelEconomy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductMarketTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductCutOffTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductIsActivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductQMSCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductLastUpdateDatetime)).BeginInit();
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
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gridControl.Location = new System.Drawing.Point(0, 22);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemMTTorlalioProductProductId,
            this.repositoryitemMTTorlalioProductProductName,
            this.repositoryitemMTTorlalioProductTorlalioModels,
            this.repositoryitemMTTorlalioProductModelsName,
            this.repositoryitemMTTorlalioProductTorlalioBrand,
            this.repositoryitemMTTorlalioProductTorlalioCategory,
            this.repositoryitemMTTorlalioProductTorlalioSeries,
            this.repositoryitemMTTorlalioProductEngineModels,
            this.repositoryitemMTTorlalioProductGradesType,
            this.repositoryitemMTTorlalioProductPackageType,
            this.repositoryitemMTTorlalioProductColorCode,
            this.repositoryitemMTTorlalioProductTorlalioColor,
            this.repositoryitemMTTorlalioProductConfiguration,
            this.repositoryitemMTTorlalioProductProperties,
            this.repositoryitemMTTorlalioProductSellingPoint,
            this.repositoryitemMTTorlalioProductFuelCapacity,
            this.repositoryitemMTTorlalioProductFuelEconomy,
            this.repositoryitemMTTorlalioProductMarketTime,
            this.repositoryitemMTTorlalioProductCutOffTime,
            this.repositoryitemMTTorlalioProductIsActivity,
            this.repositoryitemMTTorlalioProductRemark,
            this.repositoryitemMTTorlalioProductQMSCode,
            this.repositoryitemMTTorlalioProductCreateUser,
            this.repositoryitemMTTorlalioProductCreateDatetime,
            this.repositoryitemMTTorlalioProductLastUpdateUser,
            this.repositoryitemMTTorlalioProductLastUpdateDatetime});
            this.gridControl.Size = new System.Drawing.Size(895, 322);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioProductProductId,
            this.gcolMTTorlalioProductProductName,
            this.gcolMTTorlalioProductTorlalioModels,
            this.gcolMTTorlalioProductModelsName,
            this.gcolMTTorlalioProductTorlalioBrand,
            this.gcolMTTorlalioProductTorlalioCategory,
            this.gcolMTTorlalioProductTorlalioSeries,
            this.gcolMTTorlalioProductEngineModels,
            this.gcolMTTorlalioProductGradesType,
            this.gcolMTTorlalioProductPackageType,
            this.gcolMTTorlalioProductColorCode,
            this.gcolMTTorlalioProductTorlalioColor,
            this.gcolMTTorlalioProductConfiguration,
            this.gcolMTTorlalioProductProperties,
            this.gcolMTTorlalioProductSellingPoint,
            this.gcolMTTorlalioProductFuelCapacity,
            this.gcolMTTorlalioProductFuelEconomy,
            this.gcolMTTorlalioProductMarketTime,
            this.gcolMTTorlalioProductCutOffTime,
            this.gcolMTTorlalioProductIsActivity,
            this.gcolMTTorlalioProductRemark,
            this.gcolMTTorlalioProductQMSCode,
            this.gcolMTTorlalioProductCreateUser,
            this.gcolMTTorlalioProductCreateDatetime,
            this.gcolMTTorlalioProductLastUpdateUser,
            this.gcolMTTorlalioProductLastUpdateDatetime});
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
            // gcolMTTorlalioProductProductId
            // 
            this.gcolMTTorlalioProductProductId.Caption = "产品编码";
            this.gcolMTTorlalioProductProductId.Name = "gcolMTTorlalioProductProductId";
            this.gcolMTTorlalioProductProductId.ColumnEdit = this.repositoryitemMTTorlalioProductProductId;
            this.gcolMTTorlalioProductProductId.Visible = true;
            this.gcolMTTorlalioProductProductId.FieldName = "ProductId";
            this.gcolMTTorlalioProductProductId.VisibleIndex = 1;
            // 
            // gcolMTTorlalioProductProductName
            // 
            this.gcolMTTorlalioProductProductName.Caption = "产品名称";
            this.gcolMTTorlalioProductProductName.Name = "gcolMTTorlalioProductProductName";
            this.gcolMTTorlalioProductProductName.ColumnEdit = this.repositoryitemMTTorlalioProductProductName;
            this.gcolMTTorlalioProductProductName.Visible = true;
            this.gcolMTTorlalioProductProductName.FieldName = "ProductName";
            this.gcolMTTorlalioProductProductName.VisibleIndex = 2;
            // 
            // gcolMTTorlalioProductTorlalioModels
            // 
            this.gcolMTTorlalioProductTorlalioModels.Caption = "车型代码";
            this.gcolMTTorlalioProductTorlalioModels.Name = "gcolMTTorlalioProductTorlalioModels";
            this.gcolMTTorlalioProductTorlalioModels.ColumnEdit = this.repositoryitemMTTorlalioProductTorlalioModels;
            this.gcolMTTorlalioProductTorlalioModels.Visible = true;
            this.gcolMTTorlalioProductTorlalioModels.FieldName = "TorlalioModels";
            this.gcolMTTorlalioProductTorlalioModels.VisibleIndex = 3;
            // 
            // gcolMTTorlalioProductModelsName
            // 
            this.gcolMTTorlalioProductModelsName.Caption = "车型名称";
            this.gcolMTTorlalioProductModelsName.Name = "gcolMTTorlalioProductModelsName";
            this.gcolMTTorlalioProductModelsName.ColumnEdit = this.repositoryitemMTTorlalioProductModelsName;
            this.gcolMTTorlalioProductModelsName.Visible = true;
            this.gcolMTTorlalioProductModelsName.FieldName = "ModelsName";
            this.gcolMTTorlalioProductModelsName.VisibleIndex = 4;
            // 
            // gcolMTTorlalioProductTorlalioBrand
            // 
            this.gcolMTTorlalioProductTorlalioBrand.Caption = "品牌";
            this.gcolMTTorlalioProductTorlalioBrand.Name = "gcolMTTorlalioProductTorlalioBrand";
            this.gcolMTTorlalioProductTorlalioBrand.ColumnEdit = this.repositoryitemMTTorlalioProductTorlalioBrand;
            this.gcolMTTorlalioProductTorlalioBrand.Visible = true;
            this.gcolMTTorlalioProductTorlalioBrand.FieldName = "TorlalioBrand";
            this.gcolMTTorlalioProductTorlalioBrand.VisibleIndex = 5;
            // 
            // gcolMTTorlalioProductTorlalioCategory
            // 
            this.gcolMTTorlalioProductTorlalioCategory.Caption = "车型类别";
            this.gcolMTTorlalioProductTorlalioCategory.Name = "gcolMTTorlalioProductTorlalioCategory";
            this.gcolMTTorlalioProductTorlalioCategory.ColumnEdit = this.repositoryitemMTTorlalioProductTorlalioCategory;
            this.gcolMTTorlalioProductTorlalioCategory.Visible = true;
            this.gcolMTTorlalioProductTorlalioCategory.FieldName = "TorlalioCategory";
            this.gcolMTTorlalioProductTorlalioCategory.VisibleIndex = 6;
            // 
            // gcolMTTorlalioProductTorlalioSeries
            // 
            this.gcolMTTorlalioProductTorlalioSeries.Caption = "系列";
            this.gcolMTTorlalioProductTorlalioSeries.Name = "gcolMTTorlalioProductTorlalioSeries";
            this.gcolMTTorlalioProductTorlalioSeries.ColumnEdit = this.repositoryitemMTTorlalioProductTorlalioSeries;
            this.gcolMTTorlalioProductTorlalioSeries.Visible = true;
            this.gcolMTTorlalioProductTorlalioSeries.FieldName = "TorlalioSeries";
            this.gcolMTTorlalioProductTorlalioSeries.VisibleIndex = 7;
            // 
            // gcolMTTorlalioProductEngineModels
            // 
            this.gcolMTTorlalioProductEngineModels.Caption = "发动机类别";
            this.gcolMTTorlalioProductEngineModels.Name = "gcolMTTorlalioProductEngineModels";
            this.gcolMTTorlalioProductEngineModels.ColumnEdit = this.repositoryitemMTTorlalioProductEngineModels;
            this.gcolMTTorlalioProductEngineModels.Visible = true;
            this.gcolMTTorlalioProductEngineModels.FieldName = "EngineModels";
            this.gcolMTTorlalioProductEngineModels.VisibleIndex = 8;
            // 
            // gcolMTTorlalioProductGradesType
            // 
            this.gcolMTTorlalioProductGradesType.Caption = "档次";
            this.gcolMTTorlalioProductGradesType.Name = "gcolMTTorlalioProductGradesType";
            this.gcolMTTorlalioProductGradesType.ColumnEdit = this.repositoryitemMTTorlalioProductGradesType;
            this.gcolMTTorlalioProductGradesType.Visible = true;
            this.gcolMTTorlalioProductGradesType.FieldName = "GradesType";
            this.gcolMTTorlalioProductGradesType.VisibleIndex = 9;
            // 
            // gcolMTTorlalioProductPackageType
            // 
            this.gcolMTTorlalioProductPackageType.Caption = "包装类型";
            this.gcolMTTorlalioProductPackageType.Name = "gcolMTTorlalioProductPackageType";
            this.gcolMTTorlalioProductPackageType.ColumnEdit = this.repositoryitemMTTorlalioProductPackageType;
            this.gcolMTTorlalioProductPackageType.Visible = true;
            this.gcolMTTorlalioProductPackageType.FieldName = "PackageType";
            this.gcolMTTorlalioProductPackageType.VisibleIndex = 10;
            // 
            // gcolMTTorlalioProductColorCode
            // 
            this.gcolMTTorlalioProductColorCode.Caption = "颜色代码";
            this.gcolMTTorlalioProductColorCode.Name = "gcolMTTorlalioProductColorCode";
            this.gcolMTTorlalioProductColorCode.ColumnEdit = this.repositoryitemMTTorlalioProductColorCode;
            this.gcolMTTorlalioProductColorCode.Visible = true;
            this.gcolMTTorlalioProductColorCode.FieldName = "ColorCode";
            this.gcolMTTorlalioProductColorCode.VisibleIndex = 11;
            // 
            // gcolMTTorlalioProductTorlalioColor
            // 
            this.gcolMTTorlalioProductTorlalioColor.Caption = "颜色";
            this.gcolMTTorlalioProductTorlalioColor.Name = "gcolMTTorlalioProductTorlalioColor";
            this.gcolMTTorlalioProductTorlalioColor.ColumnEdit = this.repositoryitemMTTorlalioProductTorlalioColor;
            this.gcolMTTorlalioProductTorlalioColor.Visible = true;
            this.gcolMTTorlalioProductTorlalioColor.FieldName = "TorlalioColor";
            this.gcolMTTorlalioProductTorlalioColor.VisibleIndex = 12;
            // 
            // gcolMTTorlalioProductConfiguration
            // 
            this.gcolMTTorlalioProductConfiguration.Caption = "配置";
            this.gcolMTTorlalioProductConfiguration.Name = "gcolMTTorlalioProductConfiguration";
            this.gcolMTTorlalioProductConfiguration.ColumnEdit = this.repositoryitemMTTorlalioProductConfiguration;
            this.gcolMTTorlalioProductConfiguration.Visible = true;
            this.gcolMTTorlalioProductConfiguration.FieldName = "Configuration";
            this.gcolMTTorlalioProductConfiguration.VisibleIndex = 13;
            // 
            // gcolMTTorlalioProductProperties
            // 
            this.gcolMTTorlalioProductProperties.Caption = "产品主要特点说明";
            this.gcolMTTorlalioProductProperties.Name = "gcolMTTorlalioProductProperties";
            this.gcolMTTorlalioProductProperties.ColumnEdit = this.repositoryitemMTTorlalioProductProperties;
            this.gcolMTTorlalioProductProperties.Visible = true;
            this.gcolMTTorlalioProductProperties.FieldName = "Properties";
            this.gcolMTTorlalioProductProperties.VisibleIndex = 14;
            // 
            // gcolMTTorlalioProductSellingPoint
            // 
            this.gcolMTTorlalioProductSellingPoint.Caption = "产品主要卖点";
            this.gcolMTTorlalioProductSellingPoint.Name = "gcolMTTorlalioProductSellingPoint";
            this.gcolMTTorlalioProductSellingPoint.ColumnEdit = this.repositoryitemMTTorlalioProductSellingPoint;
            this.gcolMTTorlalioProductSellingPoint.Visible = true;
            this.gcolMTTorlalioProductSellingPoint.FieldName = "SellingPoint";
            this.gcolMTTorlalioProductSellingPoint.VisibleIndex = 15;
            // 
            // gcolMTTorlalioProductFuelCapacity
            // 
            this.gcolMTTorlalioProductFuelCapacity.Caption = "油箱容量(L)";
            this.gcolMTTorlalioProductFuelCapacity.Name = "gcolMTTorlalioProductFuelCapacity";
            this.gcolMTTorlalioProductFuelCapacity.ColumnEdit = this.repositoryitemMTTorlalioProductFuelCapacity;
            this.gcolMTTorlalioProductFuelCapacity.Visible = true;
            this.gcolMTTorlalioProductFuelCapacity.FieldName = "FuelCapacity";
            this.gcolMTTorlalioProductFuelCapacity.VisibleIndex = 16;
            // 
            // gcolMTTorlalioProductFuelEconomy
            // 
            this.gcolMTTorlalioProductFuelEconomy.Caption = "经济油耗(L/100KM)";
            this.gcolMTTorlalioProductFuelEconomy.Name = "gcolMTTorlalioProductFuelEconomy";
            this.gcolMTTorlalioProductFuelEconomy.ColumnEdit = this.repositoryitemMTTorlalioProductFuelEconomy;
            this.gcolMTTorlalioProductFuelEconomy.Visible = true;
            this.gcolMTTorlalioProductFuelEconomy.FieldName = "FuelEconomy";
            this.gcolMTTorlalioProductFuelEconomy.VisibleIndex = 17;
            // 
            // gcolMTTorlalioProductMarketTime
            // 
            this.gcolMTTorlalioProductMarketTime.Caption = "投放市场时间";
            this.gcolMTTorlalioProductMarketTime.Name = "gcolMTTorlalioProductMarketTime";
            this.gcolMTTorlalioProductMarketTime.ColumnEdit = this.repositoryitemMTTorlalioProductMarketTime;
            this.gcolMTTorlalioProductMarketTime.Visible = true;
            this.gcolMTTorlalioProductMarketTime.FieldName = "MarketTime";
            this.gcolMTTorlalioProductMarketTime.VisibleIndex = 18;
            // 
            // gcolMTTorlalioProductCutOffTime
            // 
            this.gcolMTTorlalioProductCutOffTime.Caption = "停产时间";
            this.gcolMTTorlalioProductCutOffTime.Name = "gcolMTTorlalioProductCutOffTime";
            this.gcolMTTorlalioProductCutOffTime.ColumnEdit = this.repositoryitemMTTorlalioProductCutOffTime;
            this.gcolMTTorlalioProductCutOffTime.Visible = true;
            this.gcolMTTorlalioProductCutOffTime.FieldName = "CutOffTime";
            this.gcolMTTorlalioProductCutOffTime.VisibleIndex = 19;
            // 
            // gcolMTTorlalioProductIsActivity
            // 
            this.gcolMTTorlalioProductIsActivity.Caption = "是否使用";
            this.gcolMTTorlalioProductIsActivity.Name = "gcolMTTorlalioProductIsActivity";
            this.gcolMTTorlalioProductIsActivity.ColumnEdit = this.repositoryitemMTTorlalioProductIsActivity;
            this.gcolMTTorlalioProductIsActivity.Visible = true;
            this.gcolMTTorlalioProductIsActivity.FieldName = "IsActivity";
            this.gcolMTTorlalioProductIsActivity.VisibleIndex = 20;
            // 
            // gcolMTTorlalioProductRemark
            // 
            this.gcolMTTorlalioProductRemark.Caption = "备注";
            this.gcolMTTorlalioProductRemark.Name = "gcolMTTorlalioProductRemark";
            this.gcolMTTorlalioProductRemark.ColumnEdit = this.repositoryitemMTTorlalioProductRemark;
            this.gcolMTTorlalioProductRemark.Visible = true;
            this.gcolMTTorlalioProductRemark.FieldName = "Remark";
            this.gcolMTTorlalioProductRemark.VisibleIndex = 21;
            // 
            // gcolMTTorlalioProductQMSCode
            // 
            this.gcolMTTorlalioProductQMSCode.Caption = "QMSCode";
            this.gcolMTTorlalioProductQMSCode.Name = "gcolMTTorlalioProductQMSCode";
            this.gcolMTTorlalioProductQMSCode.ColumnEdit = this.repositoryitemMTTorlalioProductQMSCode;
            this.gcolMTTorlalioProductQMSCode.Visible = true;
            this.gcolMTTorlalioProductQMSCode.FieldName = "QMSCode";
            this.gcolMTTorlalioProductQMSCode.VisibleIndex = 22;
            // 
            // gcolMTTorlalioProductCreateUser
            // 
            this.gcolMTTorlalioProductCreateUser.Caption = "创建用户";
            this.gcolMTTorlalioProductCreateUser.Name = "gcolMTTorlalioProductCreateUser";
            this.gcolMTTorlalioProductCreateUser.ColumnEdit = this.repositoryitemMTTorlalioProductCreateUser;
            this.gcolMTTorlalioProductCreateUser.Visible = true;
            this.gcolMTTorlalioProductCreateUser.FieldName = "CreateUser";
            this.gcolMTTorlalioProductCreateUser.VisibleIndex = 23;
            // 
            // gcolMTTorlalioProductCreateDatetime
            // 
            this.gcolMTTorlalioProductCreateDatetime.Caption = "创建日期";
            this.gcolMTTorlalioProductCreateDatetime.Name = "gcolMTTorlalioProductCreateDatetime";
            this.gcolMTTorlalioProductCreateDatetime.ColumnEdit = this.repositoryitemMTTorlalioProductCreateDatetime;
            this.gcolMTTorlalioProductCreateDatetime.Visible = true;
            this.gcolMTTorlalioProductCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMTTorlalioProductCreateDatetime.VisibleIndex = 24;
            // 
            // gcolMTTorlalioProductLastUpdateUser
            // 
            this.gcolMTTorlalioProductLastUpdateUser.Caption = "修改用户";
            this.gcolMTTorlalioProductLastUpdateUser.Name = "gcolMTTorlalioProductLastUpdateUser";
            this.gcolMTTorlalioProductLastUpdateUser.ColumnEdit = this.repositoryitemMTTorlalioProductLastUpdateUser;
            this.gcolMTTorlalioProductLastUpdateUser.Visible = true;
            this.gcolMTTorlalioProductLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMTTorlalioProductLastUpdateUser.VisibleIndex = 25;
            // 
            // gcolMTTorlalioProductLastUpdateDatetime
            // 
            this.gcolMTTorlalioProductLastUpdateDatetime.Caption = "修改日期";
            this.gcolMTTorlalioProductLastUpdateDatetime.Name = "gcolMTTorlalioProductLastUpdateDatetime";
            this.gcolMTTorlalioProductLastUpdateDatetime.ColumnEdit = this.repositoryitemMTTorlalioProductLastUpdateDatetime;
            this.gcolMTTorlalioProductLastUpdateDatetime.Visible = true;
            this.gcolMTTorlalioProductLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMTTorlalioProductLastUpdateDatetime.VisibleIndex = 26;
            // 
            // repositoryitemMTTorlalioProductProductId
            // 
            this.repositoryitemMTTorlalioProductProductId.AutoHeight = false;
            this.repositoryitemMTTorlalioProductProductId.Name = "repositoryitemMTTorlalioProductProductId";
            // 
            // repositoryitemMTTorlalioProductProductName
            // 
            this.repositoryitemMTTorlalioProductProductName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductProductName.Name = "repositoryitemMTTorlalioProductProductName";
            // 
            // repositoryitemMTTorlalioProductTorlalioModels
            // 
            this.repositoryitemMTTorlalioProductTorlalioModels.AutoHeight = false;
            this.repositoryitemMTTorlalioProductTorlalioModels.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductTorlalioModels.Name = "repositoryitemMTTorlalioProductTorlalioModels";
            this.repositoryitemMTTorlalioProductTorlalioModels.NullText = "";
            // 
            // repositoryitemMTTorlalioProductModelsName
            // 
            this.repositoryitemMTTorlalioProductModelsName.AutoHeight = false;
            this.repositoryitemMTTorlalioProductModelsName.Name = "repositoryitemMTTorlalioProductModelsName";
            // 
            // repositoryitemMTTorlalioProductTorlalioBrand
            // 
            this.repositoryitemMTTorlalioProductTorlalioBrand.AutoHeight = false;
            this.repositoryitemMTTorlalioProductTorlalioBrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductTorlalioBrand.Name = "repositoryitemMTTorlalioProductTorlalioBrand";
            this.repositoryitemMTTorlalioProductTorlalioBrand.NullText = "";
            // 
            // repositoryitemMTTorlalioProductTorlalioCategory
            // 
            this.repositoryitemMTTorlalioProductTorlalioCategory.AutoHeight = false;
            this.repositoryitemMTTorlalioProductTorlalioCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductTorlalioCategory.Name = "repositoryitemMTTorlalioProductTorlalioCategory";
            this.repositoryitemMTTorlalioProductTorlalioCategory.NullText = "";
            // 
            // repositoryitemMTTorlalioProductTorlalioSeries
            // 
            this.repositoryitemMTTorlalioProductTorlalioSeries.AutoHeight = false;
            this.repositoryitemMTTorlalioProductTorlalioSeries.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductTorlalioSeries.Name = "repositoryitemMTTorlalioProductTorlalioSeries";
            this.repositoryitemMTTorlalioProductTorlalioSeries.NullText = "";
            // 
            // repositoryitemMTTorlalioProductEngineModels
            // 
            this.repositoryitemMTTorlalioProductEngineModels.AutoHeight = false;
            this.repositoryitemMTTorlalioProductEngineModels.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductEngineModels.Name = "repositoryitemMTTorlalioProductEngineModels";
            this.repositoryitemMTTorlalioProductEngineModels.NullText = "";
            // 
            // repositoryitemMTTorlalioProductGradesType
            // 
            this.repositoryitemMTTorlalioProductGradesType.AutoHeight = false;
            this.repositoryitemMTTorlalioProductGradesType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductGradesType.Name = "repositoryitemMTTorlalioProductGradesType";
            this.repositoryitemMTTorlalioProductGradesType.NullText = "";
            // 
            // repositoryitemMTTorlalioProductPackageType
            // 
            this.repositoryitemMTTorlalioProductPackageType.AutoHeight = false;
            this.repositoryitemMTTorlalioProductPackageType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductPackageType.Name = "repositoryitemMTTorlalioProductPackageType";
            this.repositoryitemMTTorlalioProductPackageType.NullText = "";
            // 
            // repositoryitemMTTorlalioProductColorCode
            // 
            this.repositoryitemMTTorlalioProductColorCode.AutoHeight = false;
            this.repositoryitemMTTorlalioProductColorCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductColorCode.Name = "repositoryitemMTTorlalioProductColorCode";
            this.repositoryitemMTTorlalioProductColorCode.NullText = "";
            // 
            // repositoryitemMTTorlalioProductTorlalioColor
            // 
            this.repositoryitemMTTorlalioProductTorlalioColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductTorlalioColor.Name = "repositoryitemMTTorlalioProductTorlalioColor";
            // 
            // repositoryitemMTTorlalioProductConfiguration
            // 
            this.repositoryitemMTTorlalioProductConfiguration.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductConfiguration.Name = "repositoryitemMTTorlalioProductConfiguration";
            // 
            // repositoryitemMTTorlalioProductProperties
            // 
            this.repositoryitemMTTorlalioProductProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductProperties.Name = "repositoryitemMTTorlalioProductProperties";
            // 
            // repositoryitemMTTorlalioProductSellingPoint
            // 
            this.repositoryitemMTTorlalioProductSellingPoint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductSellingPoint.Name = "repositoryitemMTTorlalioProductSellingPoint";
            // 
            // repositoryitemMTTorlalioProductFuelCapacity
            // 
            this.repositoryitemMTTorlalioProductFuelCapacity.AutoHeight = false;
            this.repositoryitemMTTorlalioProductFuelCapacity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTTorlalioProductFuelCapacity.Name = "repositoryitemMTTorlalioProductFuelCapacity";
            // 
            // repositoryitemMTTorlalioProductFuelEconomy
            // 
            this.repositoryitemMTTorlalioProductFuelEconomy.AutoHeight = false;
            this.repositoryitemMTTorlalioProductFuelEconomy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTTorlalioProductFuelEconomy.Name = "repositoryitemMTTorlalioProductFuelEconomy";
            // 
            // repositoryitemMTTorlalioProductMarketTime
            // 
            this.repositoryitemMTTorlalioProductMarketTime.AutoHeight = false;
            this.repositoryitemMTTorlalioProductMarketTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductMarketTime.Name = "repositoryitemMTTorlalioProductMarketTime";
            // 
            // repositoryitemMTTorlalioProductCutOffTime
            // 
            this.repositoryitemMTTorlalioProductCutOffTime.AutoHeight = false;
            this.repositoryitemMTTorlalioProductCutOffTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductCutOffTime.Name = "repositoryitemMTTorlalioProductCutOffTime";
            // 
            // repositoryitemMTTorlalioProductIsActivity
            // 
            this.repositoryitemMTTorlalioProductIsActivity.AutoHeight = false;
            this.repositoryitemMTTorlalioProductIsActivity.Name = "repositoryitemMTTorlalioProductIsActivity";
            // 
            // repositoryitemMTTorlalioProductRemark
            // 
            this.repositoryitemMTTorlalioProductRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductRemark.Name = "repositoryitemMTTorlalioProductRemark";
            // 
            // repositoryitemMTTorlalioProductQMSCode
            // 
            this.repositoryitemMTTorlalioProductQMSCode.AutoHeight = false;
            this.repositoryitemMTTorlalioProductQMSCode.Name = "repositoryitemMTTorlalioProductQMSCode";
            // 
            // repositoryitemMTTorlalioProductCreateUser
            // 
            this.repositoryitemMTTorlalioProductCreateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioProductCreateUser.Name = "repositoryitemMTTorlalioProductCreateUser";
            // 
            // repositoryitemMTTorlalioProductCreateDatetime
            // 
            this.repositoryitemMTTorlalioProductCreateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioProductCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductCreateDatetime.Name = "repositoryitemMTTorlalioProductCreateDatetime";
            // 
            // repositoryitemMTTorlalioProductLastUpdateUser
            // 
            this.repositoryitemMTTorlalioProductLastUpdateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioProductLastUpdateUser.Name = "repositoryitemMTTorlalioProductLastUpdateUser";
            // 
            // repositoryitemMTTorlalioProductLastUpdateDatetime
            // 
            this.repositoryitemMTTorlalioProductLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioProductLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioProductLastUpdateDatetime.Name = "repositoryitemMTTorlalioProductLastUpdateDatetime";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            // 
            // frmMTTorlalioProductGrid
            // 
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
            this.Name = "frmMTTorlalioProductGrid";
            this.Text = "摩托车产品列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductProductId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductModelsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductEngineModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductGradesType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductPackageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductColorCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductSellingPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductFuelCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductFuelEconomy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductMarketTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductCutOffTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductIsActivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductQMSCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductLastUpdateDatetime)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
