/*
 * A list screen for MTTorlalioSeries entities, built on TableEdite. The constructor builds the
 * designer controls and then tells the base class which collection type the grid holds. On load,
 * the form hooks grid double-clicks and binds the brand look-up editor to its provider. The
 * designer members pair each of nine grid columns with a repository editor. Four authorizable bar
 * items link the base toolbar buttons to authorization IDs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

using G2.Glob;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client
{
    /// <summary>
    /// Grid screen for MTTorlalioSeries records; editing, paging and the toolbar come from TableEdite.
    /// </summary>
    public class frmMTTorlalioSeriesGrid : ALLATRO.UI.TableEdite
    {
        /// <summary>
        /// Backing store for EnableEdit. Nothing else in this class reads or writes it.
        /// </summary>
        private bool enableEdit = false;

        public frmMTTorlalioSeriesGrid()
        {
            // InitializeComponent is protected virtual, so a subclass override runs here, before
            // the subclass constructor body.
            InitializeComponent();
            // The base TableEdite uses this type to know which entity collection the grid holds;
            // without it the rows cannot be typed as MTTorlalioSeries.
            this.CollectionType = typeof(PersistenceCollection<MTTorlalioSeries>);
        }
        /// <summary>
        /// A plain wrapper around enableEdit. Setting it changes no grid or editor options in this
        /// class.
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        /// <summary>
        /// The base load runs before the handler and look-up binding, so the base form's own
        /// loading finishes first.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // The handler is attached here rather than in InitializeComponent, so it only exists
            // once the form has loaded.
            this.gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);
            // Binds the brand look-up editor to MTTorlalioBrandProvider so the brand column offers a
            // pick list; it runs after base.OnLoadEx so the base form's loading has already run
            // first.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(
                this,
                typeof(SYSATIX.Client.Provider.MTTorlalioBrandProvider),
                this.repositoryitemMTTorlalioSeriesTorlalioBrand,
                true,
                true);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent also assigns this control to the inherited GridControl property, so
        /// TableEdite works on this grid.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// Also assigned to the inherited MainView property, making it the view that TableEdite
        /// drives.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Each column is bound through its FieldName to an entity property. VisibleIndex values 0
        /// to 8 fix the display order.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesTorlalioSeries;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesSeriesId;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesTorlalioBrand;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesCreateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesLastUpdateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesLastUpdateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioSeriesTorlalioSeries;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioSeriesSeriesId;
        /// <summary>
        /// InitializeComponent gives this editor only a combo button and empty NullText. Its list
        /// data is attached later by BeginSetLoopUpEdit in OnLoadEx.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioSeriesTorlalioBrand;
        /// <summary>
        /// The description and remark columns use MRU editors, which offer previously entered
        /// values in a drop-down.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioSeriesDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioSeriesRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioSeriesCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioSeriesCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioSeriesLastUpdateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioSeriesLastUpdateDatetime;
        /// <summary>
        /// These wrappers are created with the components container, so disposing the container
        /// releases them with the form.
        /// </summary>
        private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4New;
        private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4Delete;
        private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4Edit;
        private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizableCopy;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // The base cleanup runs in both cases, so the inherited controls are released as well.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMTTorlalioSeriesTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioSeriesTorlalioSeries = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolMTTorlalioSeriesSeriesId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioSeriesSeriesId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolMTTorlalioSeriesTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioSeriesTorlalioBrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolMTTorlalioSeriesDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioSeriesDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.gcolMTTorlalioSeriesRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioSeriesRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.gcolMTTorlalioSeriesCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioSeriesCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolMTTorlalioSeriesCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioSeriesCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcolMTTorlalioSeriesLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioSeriesLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolMTTorlalioSeriesLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioSeriesLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barItemAuthorizable4New = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Delete = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Edit = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizableCopy = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesSeriesId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesLastUpdateDatetime)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Size = new System.Drawing.Size(756, 32);
            // 
            // Pager
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.Pager, false);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.Pager, "");
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(752, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Location = new System.Drawing.Point(0, 57);
            this.panelControl2.Size = new System.Drawing.Size(756, 372);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(2, 345);
            this.panel1.Size = new System.Drawing.Size(752, 25);
            // 
            // gridControl
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.gridControl, false);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.gridControl, "");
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
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.gridControl, "0919A7BC-3043-4786-9125-DBAE691FD593");
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.gridControl, "");
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemMTTorlalioSeriesTorlalioSeries,
            this.repositoryitemMTTorlalioSeriesSeriesId,
            this.repositoryitemMTTorlalioSeriesTorlalioBrand,
            this.repositoryitemMTTorlalioSeriesDescription,
            this.repositoryitemMTTorlalioSeriesRemark,
            this.repositoryitemMTTorlalioSeriesCreateUser,
            this.repositoryitemMTTorlalioSeriesCreateDatetime,
            this.repositoryitemMTTorlalioSeriesLastUpdateUser,
            this.repositoryitemMTTorlalioSeriesLastUpdateDatetime});
            this.gridControl.Size = new System.Drawing.Size(752, 343);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioSeriesTorlalioSeries,
            this.gcolMTTorlalioSeriesSeriesId,
            this.gcolMTTorlalioSeriesTorlalioBrand,
            this.gcolMTTorlalioSeriesDescription,
            this.gcolMTTorlalioSeriesRemark,
            this.gcolMTTorlalioSeriesCreateUser,
            this.gcolMTTorlalioSeriesCreateDatetime,
            this.gcolMTTorlalioSeriesLastUpdateUser,
            this.gcolMTTorlalioSeriesLastUpdateDatetime});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.ShowDetailTabs = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcolMTTorlalioSeriesTorlalioSeries
            // 
            this.gcolMTTorlalioSeriesTorlalioSeries.Caption = "系列";
            this.gcolMTTorlalioSeriesTorlalioSeries.ColumnEdit = this.repositoryitemMTTorlalioSeriesTorlalioSeries;
            this.gcolMTTorlalioSeriesTorlalioSeries.FieldName = "TorlalioSeries";
            this.gcolMTTorlalioSeriesTorlalioSeries.Name = "gcolMTTorlalioSeriesTorlalioSeries";
            this.gcolMTTorlalioSeriesTorlalioSeries.Visible = true;
            this.gcolMTTorlalioSeriesTorlalioSeries.VisibleIndex = 0;
            // 
            // repositoryitemMTTorlalioSeriesTorlalioSeries
            // 
            this.repositoryitemMTTorlalioSeriesTorlalioSeries.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesTorlalioSeries.Name = "repositoryitemMTTorlalioSeriesTorlalioSeries";
            // 
            // gcolMTTorlalioSeriesSeriesId
            // 
            this.gcolMTTorlalioSeriesSeriesId.Caption = "SeriesId";
            this.gcolMTTorlalioSeriesSeriesId.ColumnEdit = this.repositoryitemMTTorlalioSeriesSeriesId;
            this.gcolMTTorlalioSeriesSeriesId.FieldName = "SeriesId";
            this.gcolMTTorlalioSeriesSeriesId.Name = "gcolMTTorlalioSeriesSeriesId";
            this.gcolMTTorlalioSeriesSeriesId.Visible = true;
            this.gcolMTTorlalioSeriesSeriesId.VisibleIndex = 1;
            // 
            // repositoryitemMTTorlalioSeriesSeriesId
            // 
            this.repositoryitemMTTorlalioSeriesSeriesId.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesSeriesId.Name = "repositoryitemMTTorlalioSeriesSeriesId";
            // 
            // gcolMTTorlalioSeriesTorlalioBrand
            // 
            this.gcolMTTorlalioSeriesTorlalioBrand.Caption = "品牌";
            this.gcolMTTorlalioSeriesTorlalioBrand.ColumnEdit = this.repositoryitemMTTorlalioSeriesTorlalioBrand;
            this.gcolMTTorlalioSeriesTorlalioBrand.FieldName = "TorlalioBrand";
            this.gcolMTTorlalioSeriesTorlalioBrand.Name = "gcolMTTorlalioSeriesTorlalioBrand";
            this.gcolMTTorlalioSeriesTorlalioBrand.Visible = true;
            this.gcolMTTorlalioSeriesTorlalioBrand.VisibleIndex = 2;
            // 
            // repositoryitemMTTorlalioSeriesTorlalioBrand
            // 
            this.repositoryitemMTTorlalioSeriesTorlalioBrand.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesTorlalioBrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioSeriesTorlalioBrand.Name = "repositoryitemMTTorlalioSeriesTorlalioBrand";
            this.repositoryitemMTTorlalioSeriesTorlalioBrand.NullText = "";
            // 
            // gcolMTTorlalioSeriesDescription
            // 
            this.gcolMTTorlalioSeriesDescription.Caption = "描述";
            this.gcolMTTorlalioSeriesDescription.ColumnEdit = this.repositoryitemMTTorlalioSeriesDescription;
            this.gcolMTTorlalioSeriesDescription.FieldName = "Description";
            this.gcolMTTorlalioSeriesDescription.Name = "gcolMTTorlalioSeriesDescription";
            this.gcolMTTorlalioSeriesDescription.Visible = true;
            this.gcolMTTorlalioSeriesDescription.VisibleIndex = 3;
            // 
            // repositoryitemMTTorlalioSeriesDescription
            // 
            this.repositoryitemMTTorlalioSeriesDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioSeriesDescription.Name = "repositoryitemMTTorlalioSeriesDescription";
            // 
            // gcolMTTorlalioSeriesRemark
            // 
            this.gcolMTTorlalioSeriesRemark.Caption = "备注";
            this.gcolMTTorlalioSeriesRemark.ColumnEdit = this.repositoryitemMTTorlalioSeriesRemark;
            this.gcolMTTorlalioSeriesRemark.FieldName = "Remark";
            this.gcolMTTorlalioSeriesRemark.Name = "gcolMTTorlalioSeriesRemark";
            this.gcolMTTorlalioSeriesRemark.Visible = true;
            this.gcolMTTorlalioSeriesRemark.VisibleIndex = 4;
            // 
            // repositoryitemMTTorlalioSeriesRemark
            // 
            this.repositoryitemMTTorlalioSeriesRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioSeriesRemark.Name = "repositoryitemMTTorlalioSeriesRemark";
            // 
            // gcolMTTorlalioSeriesCreateUser
            // 
            this.gcolMTTorlalioSeriesCreateUser.Caption = "创建用户";
            this.gcolMTTorlalioSeriesCreateUser.ColumnEdit = this.repositoryitemMTTorlalioSeriesCreateUser;
            this.gcolMTTorlalioSeriesCreateUser.FieldName = "CreateUser";
            this.gcolMTTorlalioSeriesCreateUser.Name = "gcolMTTorlalioSeriesCreateUser";
            this.gcolMTTorlalioSeriesCreateUser.Visible = true;
            this.gcolMTTorlalioSeriesCreateUser.VisibleIndex = 5;
            // 
            // repositoryitemMTTorlalioSeriesCreateUser
            // 
            this.repositoryitemMTTorlalioSeriesCreateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesCreateUser.Name = "repositoryitemMTTorlalioSeriesCreateUser";
            // 
            // gcolMTTorlalioSeriesCreateDatetime
            // 
            this.gcolMTTorlalioSeriesCreateDatetime.Caption = "创建日期";
            this.gcolMTTorlalioSeriesCreateDatetime.ColumnEdit = this.repositoryitemMTTorlalioSeriesCreateDatetime;
            this.gcolMTTorlalioSeriesCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMTTorlalioSeriesCreateDatetime.Name = "gcolMTTorlalioSeriesCreateDatetime";
            this.gcolMTTorlalioSeriesCreateDatetime.Visible = true;
            this.gcolMTTorlalioSeriesCreateDatetime.VisibleIndex = 6;
            // 
            // repositoryitemMTTorlalioSeriesCreateDatetime
            // 
            this.repositoryitemMTTorlalioSeriesCreateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioSeriesCreateDatetime.Name = "repositoryitemMTTorlalioSeriesCreateDatetime";
            // 
            // gcolMTTorlalioSeriesLastUpdateUser
            // 
            this.gcolMTTorlalioSeriesLastUpdateUser.Caption = "修改用户";
            this.gcolMTTorlalioSeriesLastUpdateUser.ColumnEdit = this.repositoryitemMTTorlalioSeriesLastUpdateUser;
            this.gcolMTTorlalioSeriesLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMTTorlalioSeriesLastUpdateUser.Name = "gcolMTTorlalioSeriesLastUpdateUser";
            this.gcolMTTorlalioSeriesLastUpdateUser.Visible = true;
            this.gcolMTTorlalioSeriesLastUpdateUser.VisibleIndex = 7;
            // 
            // repositoryitemMTTorlalioSeriesLastUpdateUser
            // 
            this.repositoryitemMTTorlalioSeriesLastUpdateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesLastUpdateUser.Name = "repositoryitemMTTorlalioSeriesLastUpdateUser";
            // 
            // gcolMTTorlalioSeriesLastUpdateDatetime
            // 
            this.gcolMTTorlalioSeriesLastUpdateDatetime.Caption = "修改日期";
            this.gcolMTTorlalioSeriesLastUpdateDatetime.ColumnEdit = this.repositoryitemMTTorlalioSeriesLastUpdateDatetime;
            this.gcolMTTorlalioSeriesLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMTTorlalioSeriesLastUpdateDatetime.Name = "gcolMTTorlalioSeriesLastUpdateDatetime";
            this.gcolMTTorlalioSeriesLastUpdateDatetime.Visible = true;
            this.gcolMTTorlalioSeriesLastUpdateDatetime.VisibleIndex = 8;
            // 
            // repositoryitemMTTorlalioSeriesLastUpdateDatetime
            // 
            this.repositoryitemMTTorlalioSeriesLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioSeriesLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioSeriesLastUpdateDatetime.Name = "repositoryitemMTTorlalioSeriesLastUpdateDatetime";
            // 
            // barItemAuthorizable4New
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4New, true);
            this.barItemAuthorizable4New.BarItem = this.bbiNew;
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.barItemAuthorizable4New, "新增产品系列");
            this.barItemAuthorizable4New.Enabled = true;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.barItemAuthorizable4New, "59ACCEE3-8370-4B93-A63C-E935BA30F686");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.barItemAuthorizable4New, "6A69452A-E105-4ADD-AC97-F2E7A45D5222");
            this.barItemAuthorizable4New.ReadOnly = false;
            this.barItemAuthorizable4New.RightEnable = true;
            // 
            // barItemAuthorizable4Delete
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Delete, true);
            this.barItemAuthorizable4Delete.BarItem = this.bbiDelete;
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.barItemAuthorizable4Delete, "删除产品系列");
            this.barItemAuthorizable4Delete.Enabled = true;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.barItemAuthorizable4Delete, "A6EBB0B5-52CB-4F83-ADA1-FAD48C6EDD98");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.barItemAuthorizable4Delete, "6A69452A-E105-4ADD-AC97-F2E7A45D5222");
            this.barItemAuthorizable4Delete.ReadOnly = false;
            this.barItemAuthorizable4Delete.RightEnable = true;
            // 
            // barItemAuthorizable4Edit
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Edit, true);
            this.barItemAuthorizable4Edit.BarItem = this.bbiSave;
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.barItemAuthorizable4Edit, "产品系列维护");
            this.barItemAuthorizable4Edit.Enabled = true;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.barItemAuthorizable4Edit, "A6248519-0398-4A22-8D3E-6AD477921B57");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.barItemAuthorizable4Edit, "6A69452A-E105-4ADD-AC97-F2E7A45D5222");
            this.barItemAuthorizable4Edit.ReadOnly = false;
            this.barItemAuthorizable4Edit.RightEnable = true;
            // 
            // barItemAuthorizableCopy
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.barItemAuthorizableCopy, true);
            this.barItemAuthorizableCopy.BarItem = this.bbiCopy;
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.barItemAuthorizableCopy, "新增产品系列");
            this.barItemAuthorizableCopy.Enabled = true;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.barItemAuthorizableCopy, "59ACCEE3-8370-4B93-A63C-E935BA30F686");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.barItemAuthorizableCopy, "6A69452A-E105-4ADD-AC97-F2E7A45D5222");
            this.barItemAuthorizableCopy.ReadOnly = false;
            this.barItemAuthorizableCopy.RightEnable = true;
            // 
            // frmMTTorlalioSeriesGrid
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(756, 429);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this, "查看");
            this.GridControl = this.gridControl;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this, "D2AB3098-623E-4E7B-8D3C-7AD4F2941F8C");
            this.MainView = this.gridView;
            this.Name = "frmMTTorlalioSeriesGrid";
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this, "");
            this.Text = "摩托车系列列表";
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesSeriesId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesLastUpdateDatetime)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
