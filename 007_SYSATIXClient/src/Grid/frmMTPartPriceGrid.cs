/*
 * Shows MTPartPrice records in a DevExpress grid on top of the ALLATRO TableEdite base form. The
 * constructor builds the grid through InitializeComponent and then sets CollectionType to
 * PersistenceCollection<MTPartPrice>. InitializeComponent hands the grid control and its view to
 * the base through the GridControl and MainView properties. OnLoadEx runs the base load logic
 * first and then adds a double-click handler to the grid.
 */
using SYSATIX.Entity;
using DevExpress.XtraGrid.Views.Base;
using G2.Factory;
using G2.Glob;
using ALLATRO.Persistence;
using System;
using System.Windows.Forms;

namespace SYSATIX.Client.Grid
{
    public class frmMTPartPriceGrid : ALLATRO.UI.TableEdite
    {
        /// <summary>
        /// Backing field for EnableEdit. The property only stores and returns it.
        /// </summary>
        private bool enableEdit;
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        /// <summary>
        /// Created in InitializeComponent, docked to fill panelControl2, and passed to the base as
        /// GridControl.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPricePriceID;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPriceDefaultRetailPrices;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPricePartCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPriceDefaultWholePrices;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPriceDefaultPurchasingPrices;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPriceDefaultRebate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPriceDefaultAward;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPriceDefaultTariff;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPriceDefaultPrices4Sanbao;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPriceDefaultPrices4Rebound;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPriceEffectiveFrom;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPriceEffectiveTo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPriceCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPriceCreateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPriceLastUpdateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTPartPriceLastUpdateDatetime;
        /// <summary>
        /// There is one repository editor per column. Numeric fields use spin editors, codes and
        /// users use text editors, and dates use date editors with a combo button.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTPartPricePriceID;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTPartPriceDefaultRetailPrices;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTPartPricePartCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTPartPriceDefaultWholePrices;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTPartPriceDefaultPurchasingPrices;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTPartPriceDefaultRebate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTPartPriceDefaultAward;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTPartPriceDefaultTariff;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTPartPriceDefaultPrices4Sanbao;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTPartPriceDefaultPrices4Rebound;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTPartPriceEffectiveFrom;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTPartPriceEffectiveTo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTPartPriceCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTPartPriceCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTPartPriceLastUpdateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTPartPriceLastUpdateDatetime;
        /// <summary>
        /// Container for designer components. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmMTPartPriceGrid()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the grid and view already exist when the
            // collection type is set.
            CollectionType = typeof(PersistenceCollection<MTPartPrice>);
        }
        #region
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // The handler is added here, after base.OnLoadEx, rather than in the constructor.
            gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The components container is released only when disposing is true, meaning
                // Dispose was called rather than the finalizer.
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every created editor gets BeginInit before it is configured and EndInit at the end, so
        /// changes apply together. Columns are bound by FieldName in VisibleIndex order 1 to 16.
        /// ColumnAutoWidth is off, the auto-filter row is shown, and the navigator and group panel
        /// are hidden. The grid is added to panelControl2 and moved to child index 0.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMTPartPriceGrid));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMTPartPricePriceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPriceDefaultRetailPrices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPricePartCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPriceDefaultWholePrices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPriceDefaultPurchasingPrices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPriceDefaultRebate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPriceDefaultAward = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPriceDefaultTariff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPriceDefaultPrices4Sanbao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPriceDefaultPrices4Rebound = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPriceEffectiveFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPriceEffectiveTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPriceCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPriceCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPriceLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTPartPriceLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTPartPricePriceID = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTPartPriceDefaultRetailPrices = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTPartPricePartCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTPartPriceDefaultWholePrices = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTPartPriceDefaultPurchasingPrices = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTPartPriceDefaultRebate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTPartPriceDefaultAward = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTPartPriceDefaultTariff = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTPartPriceDefaultPrices4Sanbao = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTPartPriceDefaultPrices4Rebound = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMTPartPriceEffectiveFrom = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTPartPriceEffectiveTo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTPartPriceCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTPartPriceCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTPartPriceLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTPartPriceLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPricePriceID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultRetailPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPricePartCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultWholePrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultPurchasingPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultRebate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultAward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultTariff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultPrices4Sanbao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultPrices4Rebound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceEffectiveFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceEffectiveTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceLastUpdateDatetime)).BeginInit();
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
            this.repositoryitemMTPartPricePriceID,
            this.repositoryitemMTPartPriceDefaultRetailPrices,
            this.repositoryitemMTPartPricePartCode,
            this.repositoryitemMTPartPriceDefaultWholePrices,
            this.repositoryitemMTPartPriceDefaultPurchasingPrices,
            this.repositoryitemMTPartPriceDefaultRebate,
            this.repositoryitemMTPartPriceDefaultAward,
            this.repositoryitemMTPartPriceDefaultTariff,
            this.repositoryitemMTPartPriceDefaultPrices4Sanbao,
            this.repositoryitemMTPartPriceDefaultPrices4Rebound,
            this.repositoryitemMTPartPriceEffectiveFrom,
            this.repositoryitemMTPartPriceEffectiveTo,
            this.repositoryitemMTPartPriceCreateUser,
            this.repositoryitemMTPartPriceCreateDatetime,
            this.repositoryitemMTPartPriceLastUpdateUser,
            this.repositoryitemMTPartPriceLastUpdateDatetime});
            this.gridControl.Size = new System.Drawing.Size(895, 322);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTPartPricePriceID,
            this.gcolMTPartPriceDefaultRetailPrices,
            this.gcolMTPartPricePartCode,
            this.gcolMTPartPriceDefaultWholePrices,
            this.gcolMTPartPriceDefaultPurchasingPrices,
            this.gcolMTPartPriceDefaultRebate,
            this.gcolMTPartPriceDefaultAward,
            this.gcolMTPartPriceDefaultTariff,
            this.gcolMTPartPriceDefaultPrices4Sanbao,
            this.gcolMTPartPriceDefaultPrices4Rebound,
            this.gcolMTPartPriceEffectiveFrom,
            this.gcolMTPartPriceEffectiveTo,
            this.gcolMTPartPriceCreateUser,
            this.gcolMTPartPriceCreateDatetime,
            this.gcolMTPartPriceLastUpdateUser,
            this.gcolMTPartPriceLastUpdateDatetime});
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
            // gcolMTPartPricePriceID
            // 
            this.gcolMTPartPricePriceID.Caption = "价格表编号";
            this.gcolMTPartPricePriceID.Name = "gcolMTPartPricePriceID";
            this.gcolMTPartPricePriceID.ColumnEdit = this.repositoryitemMTPartPricePriceID;
            this.gcolMTPartPricePriceID.Visible = true;
            this.gcolMTPartPricePriceID.FieldName = "PriceID";
            this.gcolMTPartPricePriceID.VisibleIndex = 1;
            // 
            // gcolMTPartPriceDefaultRetailPrices
            // 
            this.gcolMTPartPriceDefaultRetailPrices.Caption = "参考零售价";
            this.gcolMTPartPriceDefaultRetailPrices.Name = "gcolMTPartPriceDefaultRetailPrices";
            this.gcolMTPartPriceDefaultRetailPrices.ColumnEdit = this.repositoryitemMTPartPriceDefaultRetailPrices;
            this.gcolMTPartPriceDefaultRetailPrices.Visible = true;
            this.gcolMTPartPriceDefaultRetailPrices.FieldName = "DefaultRetailPrices";
            this.gcolMTPartPriceDefaultRetailPrices.VisibleIndex = 2;
            // 
            // gcolMTPartPricePartCode
            // 
            this.gcolMTPartPricePartCode.Caption = "配件编码";
            this.gcolMTPartPricePartCode.Name = "gcolMTPartPricePartCode";
            this.gcolMTPartPricePartCode.ColumnEdit = this.repositoryitemMTPartPricePartCode;
            this.gcolMTPartPricePartCode.Visible = true;
            this.gcolMTPartPricePartCode.FieldName = "PartCode";
            this.gcolMTPartPricePartCode.VisibleIndex = 3;
            // 
            // gcolMTPartPriceDefaultWholePrices
            // 
            this.gcolMTPartPriceDefaultWholePrices.Caption = "参考批发价";
            this.gcolMTPartPriceDefaultWholePrices.Name = "gcolMTPartPriceDefaultWholePrices";
            this.gcolMTPartPriceDefaultWholePrices.ColumnEdit = this.repositoryitemMTPartPriceDefaultWholePrices;
            this.gcolMTPartPriceDefaultWholePrices.Visible = true;
            this.gcolMTPartPriceDefaultWholePrices.FieldName = "DefaultWholePrices";
            this.gcolMTPartPriceDefaultWholePrices.VisibleIndex = 4;
            // 
            // gcolMTPartPriceDefaultPurchasingPrices
            // 
            this.gcolMTPartPriceDefaultPurchasingPrices.Caption = "参考进货价";
            this.gcolMTPartPriceDefaultPurchasingPrices.Name = "gcolMTPartPriceDefaultPurchasingPrices";
            this.gcolMTPartPriceDefaultPurchasingPrices.ColumnEdit = this.repositoryitemMTPartPriceDefaultPurchasingPrices;
            this.gcolMTPartPriceDefaultPurchasingPrices.Visible = true;
            this.gcolMTPartPriceDefaultPurchasingPrices.FieldName = "DefaultPurchasingPrices";
            this.gcolMTPartPriceDefaultPurchasingPrices.VisibleIndex = 5;
            // 
            // gcolMTPartPriceDefaultRebate
            // 
            this.gcolMTPartPriceDefaultRebate.Caption = "参考返利";
            this.gcolMTPartPriceDefaultRebate.Name = "gcolMTPartPriceDefaultRebate";
            this.gcolMTPartPriceDefaultRebate.ColumnEdit = this.repositoryitemMTPartPriceDefaultRebate;
            this.gcolMTPartPriceDefaultRebate.Visible = true;
            this.gcolMTPartPriceDefaultRebate.FieldName = "DefaultRebate";
            this.gcolMTPartPriceDefaultRebate.VisibleIndex = 6;
            // 
            // gcolMTPartPriceDefaultAward
            // 
            this.gcolMTPartPriceDefaultAward.Caption = "参考奖励";
            this.gcolMTPartPriceDefaultAward.Name = "gcolMTPartPriceDefaultAward";
            this.gcolMTPartPriceDefaultAward.ColumnEdit = this.repositoryitemMTPartPriceDefaultAward;
            this.gcolMTPartPriceDefaultAward.Visible = true;
            this.gcolMTPartPriceDefaultAward.FieldName = "DefaultAward";
            this.gcolMTPartPriceDefaultAward.VisibleIndex = 7;
            // 
            // gcolMTPartPriceDefaultTariff
            // 
            this.gcolMTPartPriceDefaultTariff.Caption = "参考运价";
            this.gcolMTPartPriceDefaultTariff.Name = "gcolMTPartPriceDefaultTariff";
            this.gcolMTPartPriceDefaultTariff.ColumnEdit = this.repositoryitemMTPartPriceDefaultTariff;
            this.gcolMTPartPriceDefaultTariff.Visible = true;
            this.gcolMTPartPriceDefaultTariff.FieldName = "DefaultTariff";
            this.gcolMTPartPriceDefaultTariff.VisibleIndex = 8;
            // 
            // gcolMTPartPriceDefaultPrices4Sanbao
            // 
            this.gcolMTPartPriceDefaultPrices4Sanbao.Caption = "参考三包价";
            this.gcolMTPartPriceDefaultPrices4Sanbao.Name = "gcolMTPartPriceDefaultPrices4Sanbao";
            this.gcolMTPartPriceDefaultPrices4Sanbao.ColumnEdit = this.repositoryitemMTPartPriceDefaultPrices4Sanbao;
            this.gcolMTPartPriceDefaultPrices4Sanbao.Visible = true;
            this.gcolMTPartPriceDefaultPrices4Sanbao.FieldName = "DefaultPrices4Sanbao";
            this.gcolMTPartPriceDefaultPrices4Sanbao.VisibleIndex = 9;
            // 
            // gcolMTPartPriceDefaultPrices4Rebound
            // 
            this.gcolMTPartPriceDefaultPrices4Rebound.Caption = "参考三包返厂价";
            this.gcolMTPartPriceDefaultPrices4Rebound.Name = "gcolMTPartPriceDefaultPrices4Rebound";
            this.gcolMTPartPriceDefaultPrices4Rebound.ColumnEdit = this.repositoryitemMTPartPriceDefaultPrices4Rebound;
            this.gcolMTPartPriceDefaultPrices4Rebound.Visible = true;
            this.gcolMTPartPriceDefaultPrices4Rebound.FieldName = "DefaultPrices4Rebound";
            this.gcolMTPartPriceDefaultPrices4Rebound.VisibleIndex = 10;
            // 
            // gcolMTPartPriceEffectiveFrom
            // 
            this.gcolMTPartPriceEffectiveFrom.Caption = "起始有效期";
            this.gcolMTPartPriceEffectiveFrom.Name = "gcolMTPartPriceEffectiveFrom";
            this.gcolMTPartPriceEffectiveFrom.ColumnEdit = this.repositoryitemMTPartPriceEffectiveFrom;
            this.gcolMTPartPriceEffectiveFrom.Visible = true;
            this.gcolMTPartPriceEffectiveFrom.FieldName = "EffectiveFrom";
            this.gcolMTPartPriceEffectiveFrom.VisibleIndex = 11;
            // 
            // gcolMTPartPriceEffectiveTo
            // 
            this.gcolMTPartPriceEffectiveTo.Caption = "截至有效期";
            this.gcolMTPartPriceEffectiveTo.Name = "gcolMTPartPriceEffectiveTo";
            this.gcolMTPartPriceEffectiveTo.ColumnEdit = this.repositoryitemMTPartPriceEffectiveTo;
            this.gcolMTPartPriceEffectiveTo.Visible = true;
            this.gcolMTPartPriceEffectiveTo.FieldName = "EffectiveTo";
            this.gcolMTPartPriceEffectiveTo.VisibleIndex = 12;
            // 
            // gcolMTPartPriceCreateUser
            // 
            this.gcolMTPartPriceCreateUser.Caption = "创建用户";
            this.gcolMTPartPriceCreateUser.Name = "gcolMTPartPriceCreateUser";
            this.gcolMTPartPriceCreateUser.ColumnEdit = this.repositoryitemMTPartPriceCreateUser;
            this.gcolMTPartPriceCreateUser.Visible = true;
            this.gcolMTPartPriceCreateUser.FieldName = "CreateUser";
            this.gcolMTPartPriceCreateUser.VisibleIndex = 13;
            // 
            // gcolMTPartPriceCreateDatetime
            // 
            this.gcolMTPartPriceCreateDatetime.Caption = "创建日期";
            this.gcolMTPartPriceCreateDatetime.Name = "gcolMTPartPriceCreateDatetime";
            this.gcolMTPartPriceCreateDatetime.ColumnEdit = this.repositoryitemMTPartPriceCreateDatetime;
            this.gcolMTPartPriceCreateDatetime.Visible = true;
            this.gcolMTPartPriceCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMTPartPriceCreateDatetime.VisibleIndex = 14;
            // 
            // gcolMTPartPriceLastUpdateUser
            // 
            this.gcolMTPartPriceLastUpdateUser.Caption = "修改用户";
            this.gcolMTPartPriceLastUpdateUser.Name = "gcolMTPartPriceLastUpdateUser";
            this.gcolMTPartPriceLastUpdateUser.ColumnEdit = this.repositoryitemMTPartPriceLastUpdateUser;
            this.gcolMTPartPriceLastUpdateUser.Visible = true;
            this.gcolMTPartPriceLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMTPartPriceLastUpdateUser.VisibleIndex = 15;
            // 
            // gcolMTPartPriceLastUpdateDatetime
            // 
            this.gcolMTPartPriceLastUpdateDatetime.Caption = "修改日期";
            this.gcolMTPartPriceLastUpdateDatetime.Name = "gcolMTPartPriceLastUpdateDatetime";
            this.gcolMTPartPriceLastUpdateDatetime.ColumnEdit = this.repositoryitemMTPartPriceLastUpdateDatetime;
            this.gcolMTPartPriceLastUpdateDatetime.Visible = true;
            this.gcolMTPartPriceLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMTPartPriceLastUpdateDatetime.VisibleIndex = 16;
            // 
            // repositoryitemMTPartPricePriceID
            // 
            this.repositoryitemMTPartPricePriceID.AutoHeight = false;
            this.repositoryitemMTPartPricePriceID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTPartPricePriceID.Name = "repositoryitemMTPartPricePriceID";
            // 
            // repositoryitemMTPartPriceDefaultRetailPrices
            // 
            this.repositoryitemMTPartPriceDefaultRetailPrices.AutoHeight = false;
            this.repositoryitemMTPartPriceDefaultRetailPrices.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTPartPriceDefaultRetailPrices.Name = "repositoryitemMTPartPriceDefaultRetailPrices";
            // 
            // repositoryitemMTPartPricePartCode
            // 
            this.repositoryitemMTPartPricePartCode.AutoHeight = false;
            this.repositoryitemMTPartPricePartCode.Name = "repositoryitemMTPartPricePartCode";
            // 
            // repositoryitemMTPartPriceDefaultWholePrices
            // 
            this.repositoryitemMTPartPriceDefaultWholePrices.AutoHeight = false;
            this.repositoryitemMTPartPriceDefaultWholePrices.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTPartPriceDefaultWholePrices.Name = "repositoryitemMTPartPriceDefaultWholePrices";
            // 
            // repositoryitemMTPartPriceDefaultPurchasingPrices
            // 
            this.repositoryitemMTPartPriceDefaultPurchasingPrices.AutoHeight = false;
            this.repositoryitemMTPartPriceDefaultPurchasingPrices.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTPartPriceDefaultPurchasingPrices.Name = "repositoryitemMTPartPriceDefaultPurchasingPrices";
            // 
            // repositoryitemMTPartPriceDefaultRebate
            // 
            this.repositoryitemMTPartPriceDefaultRebate.AutoHeight = false;
            this.repositoryitemMTPartPriceDefaultRebate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTPartPriceDefaultRebate.Name = "repositoryitemMTPartPriceDefaultRebate";
            // 
            // repositoryitemMTPartPriceDefaultAward
            // 
            this.repositoryitemMTPartPriceDefaultAward.AutoHeight = false;
            this.repositoryitemMTPartPriceDefaultAward.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTPartPriceDefaultAward.Name = "repositoryitemMTPartPriceDefaultAward";
            // 
            // repositoryitemMTPartPriceDefaultTariff
            // 
            this.repositoryitemMTPartPriceDefaultTariff.AutoHeight = false;
            this.repositoryitemMTPartPriceDefaultTariff.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTPartPriceDefaultTariff.Name = "repositoryitemMTPartPriceDefaultTariff";
            // 
            // repositoryitemMTPartPriceDefaultPrices4Sanbao
            // 
            this.repositoryitemMTPartPriceDefaultPrices4Sanbao.AutoHeight = false;
            this.repositoryitemMTPartPriceDefaultPrices4Sanbao.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTPartPriceDefaultPrices4Sanbao.Name = "repositoryitemMTPartPriceDefaultPrices4Sanbao";
            // 
            // repositoryitemMTPartPriceDefaultPrices4Rebound
            // 
            this.repositoryitemMTPartPriceDefaultPrices4Rebound.AutoHeight = false;
            this.repositoryitemMTPartPriceDefaultPrices4Rebound.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMTPartPriceDefaultPrices4Rebound.Name = "repositoryitemMTPartPriceDefaultPrices4Rebound";
            // 
            // repositoryitemMTPartPriceEffectiveFrom
            // 
            this.repositoryitemMTPartPriceEffectiveFrom.AutoHeight = false;
            this.repositoryitemMTPartPriceEffectiveFrom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTPartPriceEffectiveFrom.Name = "repositoryitemMTPartPriceEffectiveFrom";
            // 
            // repositoryitemMTPartPriceEffectiveTo
            // 
            this.repositoryitemMTPartPriceEffectiveTo.AutoHeight = false;
            this.repositoryitemMTPartPriceEffectiveTo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTPartPriceEffectiveTo.Name = "repositoryitemMTPartPriceEffectiveTo";
            // 
            // repositoryitemMTPartPriceCreateUser
            // 
            this.repositoryitemMTPartPriceCreateUser.AutoHeight = false;
            this.repositoryitemMTPartPriceCreateUser.Name = "repositoryitemMTPartPriceCreateUser";
            // 
            // repositoryitemMTPartPriceCreateDatetime
            // 
            this.repositoryitemMTPartPriceCreateDatetime.AutoHeight = false;
            this.repositoryitemMTPartPriceCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTPartPriceCreateDatetime.Name = "repositoryitemMTPartPriceCreateDatetime";
            // 
            // repositoryitemMTPartPriceLastUpdateUser
            // 
            this.repositoryitemMTPartPriceLastUpdateUser.AutoHeight = false;
            this.repositoryitemMTPartPriceLastUpdateUser.Name = "repositoryitemMTPartPriceLastUpdateUser";
            // 
            // repositoryitemMTPartPriceLastUpdateDatetime
            // 
            this.repositoryitemMTPartPriceLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMTPartPriceLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTPartPriceLastUpdateDatetime.Name = "repositoryitemMTPartPriceLastUpdateDatetime";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            // 
            // frmMTPartPriceGrid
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
            this.Name = "frmMTPartPriceGrid";
            this.Text = "配件价格表列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPricePriceID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultRetailPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPricePartCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultWholePrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultPurchasingPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultRebate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultAward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultTariff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultPrices4Sanbao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceDefaultPrices4Rebound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceEffectiveFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceEffectiveTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTPartPriceLastUpdateDatetime)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
