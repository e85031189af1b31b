/*
 * Shows MTTorlalioSeries records in a DevExpress grid. InitializeComponent builds one GridView
 * with eleven columns. Each column binds by FieldName to a record property and uses its own
 * repository editor. The grid is then placed in the inherited panelControl2 and handed to the base
 * class through GridControl and MainView. After the base load runs, OnLoadEx attaches the
 * double-click handler and passes the brand and class lookup editors to BasicProvide together with
 * their provider types.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using System.ComponentModel;
using ALLATRO.UI;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Grid {
  /// <summary>
  /// 显示摩托车系列列表窗体.
  /// </summary>
  public class frmMTTorlalioSeriesGrid : ALLATRO.UI.TableEdite {
    /// <summary>
    /// Backing field for EnableEdit, which defaults to false. In this file it is only read and
    /// written through that property.
    /// </summary>
    private bool enableEdit;
    private DevExpress.XtraGrid.GridControl gridControl;
    private GridView gridView;
    private GridColumn gcolMTTorlalioSeriesTorlalioSeries;
    private GridColumn gcolMTTorlalioSeriesSeqNum;
    private GridColumn gcolMTTorlalioSeriesSeriesId;
    private GridColumn gcolMTTorlalioSeriesTorlalioBrand;
    private GridColumn gcolMTTorlalioSeriesDescription;
    private GridColumn gcolMTTorlalioSeriesTorlalioClass;
    private GridColumn gcolMTTorlalioSeriesRemark;
    private GridColumn gcolMTTorlalioSeriesCreateUser;
    private GridColumn gcolMTTorlalioSeriesCreateDatetime;
    private GridColumn gcolMTTorlalioSeriesLastUpdateUser;
    private GridColumn gcolMTTorlalioSeriesLastUpdateDatetime;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioSeriesTorlalioSeries;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTTorlalioSeriesSeqNum;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioSeriesSeriesId;
    /// <summary>
    /// The brand column's lookup editor has no data source in InitializeComponent. It gets one only
    /// when OnLoadEx passes it to BasicProvide with the brand provider type.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioSeriesTorlalioBrand;
    private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioSeriesDescription;
    /// <summary>
    /// Filled the same way as the brand editor, but with the class provider type.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioSeriesTorlalioClass;
    private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioSeriesRemark;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioSeriesCreateUser;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioSeriesCreateDatetime;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioSeriesLastUpdateUser;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioSeriesLastUpdateDatetime;
    /// <summary>
    /// Created in InitializeComponent and released in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 初始化此类的新实例.
    /// </summary>
    public frmMTTorlalioSeriesGrid() {
      // Must run before OnLoadEx, which uses gridControl and the lookup repository items; those
      // fields stay null until this call.
      InitializeComponent();

      // The base class builds its row collection from this type, so it must stay a collection of
      // MTTorlalioSeries or the columns' field names will not bind.
      CollectionType = typeof(PersistenceCollection<MTTorlalioSeries>);
    }

    /// <summary>
    /// 获取或设置是否允许编辑.
    /// </summary>
    public bool EnableEdit {
      get { return enableEdit; }
      set { enableEdit = value; }
    }

    /// <summary>
    /// 在初始化窗体后, 执行的扩展操作.
    /// </summary>
    /// <param name="e">事例参数.</param>
    protected override void OnLoadEx(EventArgs e) {
      base.OnLoadEx(e);

      // The event belongs to the whole grid control, so a double-click on any part of it reaches
      // this handler.
      gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);

      // Each repository item is shared by every cell in its column, so one call covers all rows.
      BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioBrandProvider), repositoryitemMTTorlalioSeriesTorlalioBrand, true, true);
      BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioClassProvider), repositoryitemMTTorlalioSeriesTorlalioClass, true, true);
    }

    /// <summary>
    /// 清理所有正在使用的资源.
    /// </summary>
    /// <param name="disposing">如果应释放托管资源, 为 true; 否则为 false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        // components is null only if InitializeComponent never ran.
        if (components != null)
          components.Dispose();
      }
      // WinForms disposes child controls through their parents, so the base dispose also reaches
      // gridControl, which was added to panelControl2.
      base.Dispose(disposing);
    }

    /// <summary>
    /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容.
    /// </summary>
    protected virtual void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMTTorlalioSeriesGrid));
      this.gridControl = new DevExpress.XtraGrid.GridControl();
      this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gcolMTTorlalioSeriesTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcolMTTorlalioSeriesSeqNum = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcolMTTorlalioSeriesSeriesId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcolMTTorlalioSeriesTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcolMTTorlalioSeriesDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcolMTTorlalioSeriesTorlalioClass = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcolMTTorlalioSeriesRemark = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcolMTTorlalioSeriesCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcolMTTorlalioSeriesCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcolMTTorlalioSeriesLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcolMTTorlalioSeriesLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryitemMTTorlalioSeriesTorlalioSeries = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryitemMTTorlalioSeriesSeqNum = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.repositoryitemMTTorlalioSeriesSeriesId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryitemMTTorlalioSeriesTorlalioBrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.repositoryitemMTTorlalioSeriesDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
      this.repositoryitemMTTorlalioSeriesTorlalioClass = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.repositoryitemMTTorlalioSeriesRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
      this.repositoryitemMTTorlalioSeriesCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryitemMTTorlalioSeriesCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
      this.repositoryitemMTTorlalioSeriesLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryitemMTTorlalioSeriesLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioSeries)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesSeqNum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesSeriesId)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioBrand)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesDescription)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioClass)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesRemark)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesCreateUser)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesCreateDatetime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesLastUpdateUser)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesLastUpdateDatetime)).BeginInit();
      this.SuspendLayout();
      // 
      // gridControl
      // 
      this.gridControl.Dock = DockStyle.Fill;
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
      this.gridControl.EmbeddedNavigator.TextLocation = NavigatorButtonsTextLocation.None;
      this.gridControl.Location = new System.Drawing.Point(0, 22);
      this.gridControl.MainView = this.gridView;
      this.gridControl.Name = "gridControl";
      this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemMTTorlalioSeriesTorlalioSeries,
            this.repositoryitemMTTorlalioSeriesSeqNum,
            this.repositoryitemMTTorlalioSeriesSeriesId,
            this.repositoryitemMTTorlalioSeriesTorlalioBrand,
            this.repositoryitemMTTorlalioSeriesDescription,
            this.repositoryitemMTTorlalioSeriesTorlalioClass,
            this.repositoryitemMTTorlalioSeriesRemark,
            this.repositoryitemMTTorlalioSeriesCreateUser,
            this.repositoryitemMTTorlalioSeriesCreateDatetime,
            this.repositoryitemMTTorlalioSeriesLastUpdateUser,
            this.repositoryitemMTTorlalioSeriesLastUpdateDatetime});
      this.gridControl.Size = new System.Drawing.Size(895, 322);
      this.gridControl.TabIndex = 1;
      this.gridControl.UseEmbeddedNavigator = false;
      this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.gridView});
      // 
      // gridView
      // 
      this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioSeriesTorlalioSeries,
            this.gcolMTTorlalioSeriesSeqNum,
            this.gcolMTTorlalioSeriesSeriesId,
            this.gcolMTTorlalioSeriesTorlalioBrand,
            this.gcolMTTorlalioSeriesDescription,
            this.gcolMTTorlalioSeriesTorlalioClass,
            this.gcolMTTorlalioSeriesRemark,
            this.gcolMTTorlalioSeriesCreateUser,
            this.gcolMTTorlalioSeriesCreateDatetime,
            this.gcolMTTorlalioSeriesLastUpdateUser,
            this.gcolMTTorlalioSeriesLastUpdateDatetime});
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
      // gcolMTTorlalioSeriesTorlalioSeries
      // 
      this.gcolMTTorlalioSeriesTorlalioSeries.Caption = "系列";
      this.gcolMTTorlalioSeriesTorlalioSeries.Name = "gcolMTTorlalioSeriesTorlalioSeries";
      this.gcolMTTorlalioSeriesTorlalioSeries.ColumnEdit = this.repositoryitemMTTorlalioSeriesTorlalioSeries;
      this.gcolMTTorlalioSeriesTorlalioSeries.Visible = true;
      this.gcolMTTorlalioSeriesTorlalioSeries.FieldName = "TorlalioSeries";
      this.gcolMTTorlalioSeriesTorlalioSeries.VisibleIndex = 1;
      // 
      // gcolMTTorlalioSeriesSeqNum
      // 
      this.gcolMTTorlalioSeriesSeqNum.Caption = "序号";
      this.gcolMTTorlalioSeriesSeqNum.Name = "gcolMTTorlalioSeriesSeqNum";
      this.gcolMTTorlalioSeriesSeqNum.ColumnEdit = this.repositoryitemMTTorlalioSeriesSeqNum;
      this.gcolMTTorlalioSeriesSeqNum.Visible = true;
      this.gcolMTTorlalioSeriesSeqNum.FieldName = "SeqNum";
      this.gcolMTTorlalioSeriesSeqNum.VisibleIndex = 2;
      // 
      // gcolMTTorlalioSeriesSeriesId
      // 
      this.gcolMTTorlalioSeriesSeriesId.Caption = "SeriesId";
      this.gcolMTTorlalioSeriesSeriesId.Name = "gcolMTTorlalioSeriesSeriesId";
      this.gcolMTTorlalioSeriesSeriesId.ColumnEdit = this.repositoryitemMTTorlalioSeriesSeriesId;
      this.gcolMTTorlalioSeriesSeriesId.Visible = true;
      this.gcolMTTorlalioSeriesSeriesId.FieldName = "SeriesId";
      this.gcolMTTorlalioSeriesSeriesId.VisibleIndex = 3;
      // 
      // gcolMTTorlalioSeriesTorlalioBrand
      // 
      this.gcolMTTorlalioSeriesTorlalioBrand.Caption = "品牌";
      this.gcolMTTorlalioSeriesTorlalioBrand.Name = "gcolMTTorlalioSeriesTorlalioBrand";
      this.gcolMTTorlalioSeriesTorlalioBrand.ColumnEdit = this.repositoryitemMTTorlalioSeriesTorlalioBrand;
      this.gcolMTTorlalioSeriesTorlalioBrand.Visible = true;
      this.gcolMTTorlalioSeriesTorlalioBrand.FieldName = "TorlalioBrand";
      this.gcolMTTorlalioSeriesTorlalioBrand.VisibleIndex = 4;
      // 
      // gcolMTTorlalioSeriesDescription
      // 
      this.gcolMTTorlalioSeriesDescription.Caption = "描述";
      this.gcolMTTorlalioSeriesDescription.Name = "gcolMTTorlalioSeriesDescription";
      this.gcolMTTorlalioSeriesDescription.ColumnEdit = this.repositoryitemMTTorlalioSeriesDescription;
      this.gcolMTTorlalioSeriesDescription.Visible = true;
      this.gcolMTTorlalioSeriesDescription.FieldName = "Description";
      this.gcolMTTorlalioSeriesDescription.VisibleIndex = 5;
      // 
      // gcolMTTorlalioSeriesTorlalioClass
      // 
      this.gcolMTTorlalioSeriesTorlalioClass.Caption = "款式";
      this.gcolMTTorlalioSeriesTorlalioClass.Name = "gcolMTTorlalioSeriesTorlalioClass";
      this.gcolMTTorlalioSeriesTorlalioClass.ColumnEdit = this.repositoryitemMTTorlalioSeriesTorlalioClass;
      this.gcolMTTorlalioSeriesTorlalioClass.Visible = true;
      this.gcolMTTorlalioSeriesTorlalioClass.FieldName = "TorlalioClass";
      this.gcolMTTorlalioSeriesTorlalioClass.VisibleIndex = 6;
      // 
      // gcolMTTorlalioSeriesRemark
      // 
      this.gcolMTTorlalioSeriesRemark.Caption = "备注";
      this.gcolMTTorlalioSeriesRemark.Name = "gcolMTTorlalioSeriesRemark";
      this.gcolMTTorlalioSeriesRemark.ColumnEdit = this.repositoryitemMTTorlalioSeriesRemark;
      this.gcolMTTorlalioSeriesRemark.Visible = true;
      this.gcolMTTorlalioSeriesRemark.FieldName = "Remark";
      this.gcolMTTorlalioSeriesRemark.VisibleIndex = 7;
      // 
      // gcolMTTorlalioSeriesCreateUser
      // 
      this.gcolMTTorlalioSeriesCreateUser.Caption = "创建用户";
      this.gcolMTTorlalioSeriesCreateUser.Name = "gcolMTTorlalioSeriesCreateUser";
      this.gcolMTTorlalioSeriesCreateUser.ColumnEdit = this.repositoryitemMTTorlalioSeriesCreateUser;
      this.gcolMTTorlalioSeriesCreateUser.Visible = true;
      this.gcolMTTorlalioSeriesCreateUser.FieldName = "CreateUser";
      this.gcolMTTorlalioSeriesCreateUser.VisibleIndex = 8;
      // 
      // gcolMTTorlalioSeriesCreateDatetime
      // 
      this.gcolMTTorlalioSeriesCreateDatetime.Caption = "创建日期";
      this.gcolMTTorlalioSeriesCreateDatetime.Name = "gcolMTTorlalioSeriesCreateDatetime";
      this.gcolMTTorlalioSeriesCreateDatetime.ColumnEdit = this.repositoryitemMTTorlalioSeriesCreateDatetime;
      this.gcolMTTorlalioSeriesCreateDatetime.Visible = true;
      this.gcolMTTorlalioSeriesCreateDatetime.FieldName = "CreateDatetime";
      this.gcolMTTorlalioSeriesCreateDatetime.VisibleIndex = 9;
      // 
      // gcolMTTorlalioSeriesLastUpdateUser
      // 
      this.gcolMTTorlalioSeriesLastUpdateUser.Caption = "修改用户";
      this.gcolMTTorlalioSeriesLastUpdateUser.Name = "gcolMTTorlalioSeriesLastUpdateUser";
      this.gcolMTTorlalioSeriesLastUpdateUser.ColumnEdit = this.repositoryitemMTTorlalioSeriesLastUpdateUser;
      this.gcolMTTorlalioSeriesLastUpdateUser.Visible = true;
      this.gcolMTTorlalioSeriesLastUpdateUser.FieldName = "LastUpdateUser";
      this.gcolMTTorlalioSeriesLastUpdateUser.VisibleIndex = 10;
      // 
      // gcolMTTorlalioSeriesLastUpdateDatetime
      // 
      this.gcolMTTorlalioSeriesLastUpdateDatetime.Caption = "修改日期";
      this.gcolMTTorlalioSeriesLastUpdateDatetime.Name = "gcolMTTorlalioSeriesLastUpdateDatetime";
      this.gcolMTTorlalioSeriesLastUpdateDatetime.ColumnEdit = this.repositoryitemMTTorlalioSeriesLastUpdateDatetime;
      this.gcolMTTorlalioSeriesLastUpdateDatetime.Visible = true;
      this.gcolMTTorlalioSeriesLastUpdateDatetime.FieldName = "LastUpdateDatetime";
      this.gcolMTTorlalioSeriesLastUpdateDatetime.VisibleIndex = 11;
      // 
      // repositoryitemMTTorlalioSeriesTorlalioSeries
      // 
      this.repositoryitemMTTorlalioSeriesTorlalioSeries.AutoHeight = false;
      this.repositoryitemMTTorlalioSeriesTorlalioSeries.Name = "repositoryitemMTTorlalioSeriesTorlalioSeries";
      // 
      // repositoryitemMTTorlalioSeriesSeqNum
      // 
      this.repositoryitemMTTorlalioSeriesSeqNum.AutoHeight = false;
      this.repositoryitemMTTorlalioSeriesSeqNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.repositoryitemMTTorlalioSeriesSeqNum.Name = "repositoryitemMTTorlalioSeriesSeqNum";
      // 
      // repositoryitemMTTorlalioSeriesSeriesId
      // 
      this.repositoryitemMTTorlalioSeriesSeriesId.AutoHeight = false;
      this.repositoryitemMTTorlalioSeriesSeriesId.Name = "repositoryitemMTTorlalioSeriesSeriesId";
      // 
      // repositoryitemMTTorlalioSeriesTorlalioBrand
      // 
      this.repositoryitemMTTorlalioSeriesTorlalioBrand.AutoHeight = false;
      this.repositoryitemMTTorlalioSeriesTorlalioBrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryitemMTTorlalioSeriesTorlalioBrand.Name = "repositoryitemMTTorlalioSeriesTorlalioBrand";
      this.repositoryitemMTTorlalioSeriesTorlalioBrand.NullText = "";
      // 
      // repositoryitemMTTorlalioSeriesDescription
      // 
      this.repositoryitemMTTorlalioSeriesDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryitemMTTorlalioSeriesDescription.Name = "repositoryitemMTTorlalioSeriesDescription";
      // 
      // repositoryitemMTTorlalioSeriesTorlalioClass
      // 
      this.repositoryitemMTTorlalioSeriesTorlalioClass.AutoHeight = false;
      this.repositoryitemMTTorlalioSeriesTorlalioClass.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryitemMTTorlalioSeriesTorlalioClass.Name = "repositoryitemMTTorlalioSeriesTorlalioClass";
      this.repositoryitemMTTorlalioSeriesTorlalioClass.NullText = "";
      // 
      // repositoryitemMTTorlalioSeriesRemark
      // 
      this.repositoryitemMTTorlalioSeriesRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryitemMTTorlalioSeriesRemark.Name = "repositoryitemMTTorlalioSeriesRemark";
      // 
      // repositoryitemMTTorlalioSeriesCreateUser
      // 
      this.repositoryitemMTTorlalioSeriesCreateUser.AutoHeight = false;
      this.repositoryitemMTTorlalioSeriesCreateUser.Name = "repositoryitemMTTorlalioSeriesCreateUser";
      // 
      // repositoryitemMTTorlalioSeriesCreateDatetime
      // 
      this.repositoryitemMTTorlalioSeriesCreateDatetime.AutoHeight = false;
      this.repositoryitemMTTorlalioSeriesCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryitemMTTorlalioSeriesCreateDatetime.Name = "repositoryitemMTTorlalioSeriesCreateDatetime";
      // 
      // repositoryitemMTTorlalioSeriesLastUpdateUser
      // 
      this.repositoryitemMTTorlalioSeriesLastUpdateUser.AutoHeight = false;
      this.repositoryitemMTTorlalioSeriesLastUpdateUser.Name = "repositoryitemMTTorlalioSeriesLastUpdateUser";
      // 
      // repositoryitemMTTorlalioSeriesLastUpdateDatetime
      // 
      this.repositoryitemMTTorlalioSeriesLastUpdateDatetime.AutoHeight = false;
      this.repositoryitemMTTorlalioSeriesLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryitemMTTorlalioSeriesLastUpdateDatetime.Name = "repositoryitemMTTorlalioSeriesLastUpdateDatetime";
      // 
      // panelControl2
      // 
      this.panelControl2.Controls.Add(this.gridControl);
      this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
      this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
      AuthorizProvider.SetAuthorizable(this, false);
      AuthorizProvider.SetDescription(this,"查看");
      AuthorizProvider.SetID(this,"");
      AuthorizProvider.SetParent(this,"");
      this.GridControl = gridControl;
      this.MainView = this.gridView;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScroll = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(580, 400);
      this.Name = "frmMTTorlalioSeriesGrid";
      this.Text = "摩托车系列列表";
      this.ResumeLayout(false);
      this.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioSeries)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesSeqNum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesSeriesId)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioBrand)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesDescription)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesTorlalioClass)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesRemark)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesCreateUser)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesCreateDatetime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesLastUpdateUser)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioSeriesLastUpdateDatetime)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
