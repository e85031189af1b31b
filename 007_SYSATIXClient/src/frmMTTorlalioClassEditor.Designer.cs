namespace SYSATIX.Client
{
    partial class frmMTTorlalioClassEditor
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdTorlalioClass = new DevExpress.XtraGrid.GridControl();
            this.grvTorlalioClass = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMTTorlalioClassTorlalioClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioClassSeqNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rtxtSeqNum2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolMTTorlalioClassDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioClassRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioClassLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioClassLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdRemoveAll = new ALLATRO.UI.Controls.Button();
            this.cmdRemove = new ALLATRO.UI.Controls.Button();
            this.cmdSelecte = new ALLATRO.UI.Controls.Button();
            this.grdOtherSeries = new DevExpress.XtraGrid.GridControl();
            this.grvOtherSeries = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMTTorlalioSeriesTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioSeriesSeqNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioSeriesTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioSeriesDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioSeriesTorlalioClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioSeriesRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdCurrSeries = new DevExpress.XtraGrid.GridControl();
            this.grvCurrSeries = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rtxtSeqNum = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCurrentList = new ALLATRO.UI.Controls.Label(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdSelectAll = new ALLATRO.UI.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTorlalioClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTorlalioClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtSeqNum2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOtherSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOtherSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCurrSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCurrSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtSeqNum)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Size = new System.Drawing.Size(852, 32);
            // 
            // Pager
            // 
            AuthorizProvider.SetAuthorizable(this.Pager, false);
            AuthorizProvider.SetDescription(this.Pager, "");
            AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(848, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grdTorlalioClass);
            this.panelControl2.Location = new System.Drawing.Point(0, 57);
            this.panelControl2.Size = new System.Drawing.Size(852, 559);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.grdTorlalioClass, 0);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdSelectAll);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblCurrentList);
            this.panel1.Controls.Add(this.grdCurrSeries);
            this.panel1.Controls.Add(this.grdOtherSeries);
            this.panel1.Controls.Add(this.cmdRemoveAll);
            this.panel1.Controls.Add(this.cmdRemove);
            this.panel1.Controls.Add(this.cmdSelecte);
            this.panel1.Location = new System.Drawing.Point(2, 227);
            this.panel1.Size = new System.Drawing.Size(848, 330);
            // 
            // grdTorlalioClass
            // 
            AuthorizProvider.SetAuthorizable(this.grdTorlalioClass, false);
            AuthorizProvider.SetDescription(this.grdTorlalioClass, "");
            this.grdTorlalioClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTorlalioClass.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdTorlalioClass.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdTorlalioClass.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdTorlalioClass.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdTorlalioClass.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdTorlalioClass.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdTorlalioClass.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdTorlalioClass.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdTorlalioClass.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdTorlalioClass.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdTorlalioClass.EmbeddedNavigator.Name = "";
            this.grdTorlalioClass.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            AuthorizProvider.SetID(this.grdTorlalioClass, "2DEA2D76-D77A-430A-A9FA-3043902365D9");
            this.grdTorlalioClass.Location = new System.Drawing.Point(2, 2);
            this.grdTorlalioClass.MainView = this.grvTorlalioClass;
            this.grdTorlalioClass.Name = "grdTorlalioClass";
            AuthorizProvider.SetParent(this.grdTorlalioClass, "");
            this.grdTorlalioClass.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rtxtSeqNum2});
            this.grdTorlalioClass.Size = new System.Drawing.Size(848, 225);
            this.grdTorlalioClass.TabIndex = 1;
            this.grdTorlalioClass.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvTorlalioClass});
            // 
            // grvTorlalioClass
            // 
            this.grvTorlalioClass.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioClassTorlalioClass,
            this.gcolMTTorlalioClassSeqNum,
            this.gcolMTTorlalioClassDescription,
            this.gcolMTTorlalioClassRemark,
            this.gcolMTTorlalioClassLastUpdateUser,
            this.gcolMTTorlalioClassLastUpdateDatetime});
            this.grvTorlalioClass.GridControl = this.grdTorlalioClass;
            this.grvTorlalioClass.Name = "grvTorlalioClass";
            this.grvTorlalioClass.OptionsDetail.AllowZoomDetail = false;
            this.grvTorlalioClass.OptionsDetail.EnableMasterViewMode = false;
            this.grvTorlalioClass.OptionsDetail.ShowDetailTabs = false;
            this.grvTorlalioClass.OptionsView.ColumnAutoWidth = false;
            this.grvTorlalioClass.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.grvTorlalioClass.OptionsView.ShowAutoFilterRow = true;
            this.grvTorlalioClass.OptionsView.ShowDetailButtons = false;
            this.grvTorlalioClass.OptionsView.ShowFooter = true;
            this.grvTorlalioClass.OptionsView.ShowGroupPanel = false;
            this.grvTorlalioClass.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcolMTTorlalioClassSeqNum, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvTorlalioClass.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvTorlalioClass_FocusedRowChanged);
            // 
            // gcolMTTorlalioClassTorlalioClass
            // 
            this.gcolMTTorlalioClassTorlalioClass.Caption = "款式";
            this.gcolMTTorlalioClassTorlalioClass.FieldName = "TorlalioClass";
            this.gcolMTTorlalioClassTorlalioClass.Name = "gcolMTTorlalioClassTorlalioClass";
            this.gcolMTTorlalioClassTorlalioClass.Visible = true;
            this.gcolMTTorlalioClassTorlalioClass.VisibleIndex = 1;
            this.gcolMTTorlalioClassTorlalioClass.Width = 125;
            // 
            // gcolMTTorlalioClassSeqNum
            // 
            this.gcolMTTorlalioClassSeqNum.Caption = "顺序号";
            this.gcolMTTorlalioClassSeqNum.ColumnEdit = this.rtxtSeqNum2;
            this.gcolMTTorlalioClassSeqNum.FieldName = "SeqNum";
            this.gcolMTTorlalioClassSeqNum.Name = "gcolMTTorlalioClassSeqNum";
            this.gcolMTTorlalioClassSeqNum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gcolMTTorlalioClassSeqNum.Visible = true;
            this.gcolMTTorlalioClassSeqNum.VisibleIndex = 0;
            this.gcolMTTorlalioClassSeqNum.Width = 72;
            // 
            // rtxtSeqNum2
            // 
            this.rtxtSeqNum2.AutoHeight = false;
            this.rtxtSeqNum2.Mask.EditMask = "n0";
            this.rtxtSeqNum2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rtxtSeqNum2.Name = "rtxtSeqNum2";
            // 
            // gcolMTTorlalioClassDescription
            // 
            this.gcolMTTorlalioClassDescription.Caption = "描述";
            this.gcolMTTorlalioClassDescription.FieldName = "Description";
            this.gcolMTTorlalioClassDescription.Name = "gcolMTTorlalioClassDescription";
            this.gcolMTTorlalioClassDescription.Visible = true;
            this.gcolMTTorlalioClassDescription.VisibleIndex = 2;
            this.gcolMTTorlalioClassDescription.Width = 181;
            // 
            // gcolMTTorlalioClassRemark
            // 
            this.gcolMTTorlalioClassRemark.Caption = "备注";
            this.gcolMTTorlalioClassRemark.FieldName = "Remark";
            this.gcolMTTorlalioClassRemark.Name = "gcolMTTorlalioClassRemark";
            this.gcolMTTorlalioClassRemark.Visible = true;
            this.gcolMTTorlalioClassRemark.VisibleIndex = 3;
            this.gcolMTTorlalioClassRemark.Width = 162;
            // 
            // gcolMTTorlalioClassLastUpdateUser
            // 
            this.gcolMTTorlalioClassLastUpdateUser.Caption = "修改用户";
            this.gcolMTTorlalioClassLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMTTorlalioClassLastUpdateUser.Name = "gcolMTTorlalioClassLastUpdateUser";
            this.gcolMTTorlalioClassLastUpdateUser.OptionsColumn.AllowEdit = false;
            this.gcolMTTorlalioClassLastUpdateUser.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioClassLastUpdateUser.Visible = true;
            this.gcolMTTorlalioClassLastUpdateUser.VisibleIndex = 4;
            // 
            // gcolMTTorlalioClassLastUpdateDatetime
            // 
            this.gcolMTTorlalioClassLastUpdateDatetime.Caption = "修改日期";
            this.gcolMTTorlalioClassLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMTTorlalioClassLastUpdateDatetime.Name = "gcolMTTorlalioClassLastUpdateDatetime";
            this.gcolMTTorlalioClassLastUpdateDatetime.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioClassLastUpdateDatetime.Visible = true;
            this.gcolMTTorlalioClassLastUpdateDatetime.VisibleIndex = 5;
            this.gcolMTTorlalioClassLastUpdateDatetime.Width = 124;
            // 
            // cmdRemoveAll
            // 
            this.cmdRemoveAll.Anchor = System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
            AuthorizProvider.SetAuthorizable(this.cmdRemoveAll, true);
            AuthorizProvider.SetDescription(this.cmdRemoveAll, "维护款式的系列信息");
            AuthorizProvider.SetID(this.cmdRemoveAll, "644D912D-DF3A-413D-BB68-19C93DB2569F");
            this.cmdRemoveAll.Location = new System.Drawing.Point(378, 213);
            this.cmdRemoveAll.Name = "cmdRemoveAll";
            AuthorizProvider.SetParent(this.cmdRemoveAll, "AE527A2D-5E91-47D0-86FA-49A65A85E5D3");
            this.cmdRemoveAll.ReadOnly = false;
            this.cmdRemoveAll.RightEnable = true;
            this.cmdRemoveAll.Size = new System.Drawing.Size(41, 24);
            this.cmdRemoveAll.TabIndex = 61;
            this.cmdRemoveAll.Text = ">>|";
            this.cmdRemoveAll.ToolTip = "移除当前款式下的所有系列";
            this.cmdRemoveAll.Click += new System.EventHandler(this.cmdRemoveAll_Click);
            // 
            // cmdRemove
            // 
            this.cmdRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdRemove, true);
            AuthorizProvider.SetDescription(this.cmdRemove, "维护款式的系列信息");
            AuthorizProvider.SetID(this.cmdRemove, "644D912D-DF3A-413D-BB68-19C93DB2569F");
            this.cmdRemove.Location = new System.Drawing.Point(378, 183);
            this.cmdRemove.Name = "cmdRemove";
            AuthorizProvider.SetParent(this.cmdRemove, "AE527A2D-5E91-47D0-86FA-49A65A85E5D3");
            this.cmdRemove.ReadOnly = false;
            this.cmdRemove.RightEnable = true;
            this.cmdRemove.Size = new System.Drawing.Size(41, 24);
            this.cmdRemove.TabIndex = 62;
            this.cmdRemove.Text = ">>";
            this.cmdRemove.ToolTip = "移除选定系列（(可多选)的当前款式";
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // cmdSelecte
            // 
            this.cmdSelecte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdSelecte, true);
            AuthorizProvider.SetDescription(this.cmdSelecte, "维护款式的系列信息");
            AuthorizProvider.SetID(this.cmdSelecte, "644D912D-DF3A-413D-BB68-19C93DB2569F");
            this.cmdSelecte.Location = new System.Drawing.Point(378, 153);
            this.cmdSelecte.Name = "cmdSelecte";
            AuthorizProvider.SetParent(this.cmdSelecte, "AE527A2D-5E91-47D0-86FA-49A65A85E5D3");
            this.cmdSelecte.ReadOnly = false;
            this.cmdSelecte.RightEnable = true;
            this.cmdSelecte.Size = new System.Drawing.Size(41, 24);
            this.cmdSelecte.TabIndex = 59;
            this.cmdSelecte.Text = "<<";
            this.cmdSelecte.ToolTip = "将选定系列(可多选)的款式改成当前款式";
            this.cmdSelecte.Click += new System.EventHandler(this.cmdSelecte_Click);
            // 
            // grdOtherSeries
            // 
            this.grdOtherSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.grdOtherSeries, false);
            AuthorizProvider.SetDescription(this.grdOtherSeries, "");
            this.grdOtherSeries.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdOtherSeries.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdOtherSeries.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdOtherSeries.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdOtherSeries.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdOtherSeries.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdOtherSeries.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdOtherSeries.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdOtherSeries.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdOtherSeries.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdOtherSeries.EmbeddedNavigator.Name = "";
            this.grdOtherSeries.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            AuthorizProvider.SetID(this.grdOtherSeries, "F0C1C332-91AB-4A51-B6B9-508A68C37D00");
            this.grdOtherSeries.Location = new System.Drawing.Point(425, 34);
            this.grdOtherSeries.MainView = this.grvOtherSeries;
            this.grdOtherSeries.Name = "grdOtherSeries";
            AuthorizProvider.SetParent(this.grdOtherSeries, "");
            this.grdOtherSeries.Size = new System.Drawing.Size(423, 290);
            this.grdOtherSeries.TabIndex = 63;
            this.grdOtherSeries.UseEmbeddedNavigator = true;
            this.grdOtherSeries.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOtherSeries});
            // 
            // grvOtherSeries
            // 
            this.grvOtherSeries.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioSeriesTorlalioSeries,
            this.gcolMTTorlalioSeriesSeqNum,
            this.gcolMTTorlalioSeriesTorlalioBrand,
            this.gcolMTTorlalioSeriesDescription,
            this.gcolMTTorlalioSeriesTorlalioClass,
            this.gcolMTTorlalioSeriesRemark});
            this.grvOtherSeries.GridControl = this.grdOtherSeries;
            this.grvOtherSeries.Name = "grvOtherSeries";
            this.grvOtherSeries.OptionsDetail.AllowZoomDetail = false;
            this.grvOtherSeries.OptionsDetail.EnableMasterViewMode = false;
            this.grvOtherSeries.OptionsDetail.ShowDetailTabs = false;
            this.grvOtherSeries.OptionsSelection.MultiSelect = true;
            this.grvOtherSeries.OptionsView.ColumnAutoWidth = false;
            this.grvOtherSeries.OptionsView.ShowAutoFilterRow = true;
            this.grvOtherSeries.OptionsView.ShowDetailButtons = false;
            this.grvOtherSeries.OptionsView.ShowGroupPanel = false;
            // 
            // gcolMTTorlalioSeriesTorlalioSeries
            // 
            this.gcolMTTorlalioSeriesTorlalioSeries.Caption = "系列";
            this.gcolMTTorlalioSeriesTorlalioSeries.FieldName = "TorlalioSeries";
            this.gcolMTTorlalioSeriesTorlalioSeries.Name = "gcolMTTorlalioSeriesTorlalioSeries";
            this.gcolMTTorlalioSeriesTorlalioSeries.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioSeriesTorlalioSeries.Visible = true;
            this.gcolMTTorlalioSeriesTorlalioSeries.VisibleIndex = 0;
            this.gcolMTTorlalioSeriesTorlalioSeries.Width = 117;
            // 
            // gcolMTTorlalioSeriesSeqNum
            // 
            this.gcolMTTorlalioSeriesSeqNum.Caption = "顺序号";
            this.gcolMTTorlalioSeriesSeqNum.FieldName = "SeqNum";
            this.gcolMTTorlalioSeriesSeqNum.Name = "gcolMTTorlalioSeriesSeqNum";
            this.gcolMTTorlalioSeriesSeqNum.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioSeriesSeqNum.Visible = true;
            this.gcolMTTorlalioSeriesSeqNum.VisibleIndex = 1;
            this.gcolMTTorlalioSeriesSeqNum.Width = 59;
            // 
            // gcolMTTorlalioSeriesTorlalioBrand
            // 
            this.gcolMTTorlalioSeriesTorlalioBrand.Caption = "品牌";
            this.gcolMTTorlalioSeriesTorlalioBrand.FieldName = "TorlalioBrand";
            this.gcolMTTorlalioSeriesTorlalioBrand.Name = "gcolMTTorlalioSeriesTorlalioBrand";
            this.gcolMTTorlalioSeriesTorlalioBrand.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioSeriesTorlalioBrand.Visible = true;
            this.gcolMTTorlalioSeriesTorlalioBrand.VisibleIndex = 2;
            // 
            // gcolMTTorlalioSeriesDescription
            // 
            this.gcolMTTorlalioSeriesDescription.Caption = "描述";
            this.gcolMTTorlalioSeriesDescription.FieldName = "Description";
            this.gcolMTTorlalioSeriesDescription.Name = "gcolMTTorlalioSeriesDescription";
            this.gcolMTTorlalioSeriesDescription.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioSeriesDescription.Visible = true;
            this.gcolMTTorlalioSeriesDescription.VisibleIndex = 4;
            this.gcolMTTorlalioSeriesDescription.Width = 106;
            // 
            // gcolMTTorlalioSeriesTorlalioClass
            // 
            this.gcolMTTorlalioSeriesTorlalioClass.Caption = "款式";
            this.gcolMTTorlalioSeriesTorlalioClass.FieldName = "TorlalioClass";
            this.gcolMTTorlalioSeriesTorlalioClass.Name = "gcolMTTorlalioSeriesTorlalioClass";
            this.gcolMTTorlalioSeriesTorlalioClass.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioSeriesTorlalioClass.Visible = true;
            this.gcolMTTorlalioSeriesTorlalioClass.VisibleIndex = 3;
            this.gcolMTTorlalioSeriesTorlalioClass.Width = 105;
            // 
            // gcolMTTorlalioSeriesRemark
            // 
            this.gcolMTTorlalioSeriesRemark.Caption = "备注";
            this.gcolMTTorlalioSeriesRemark.FieldName = "Remark";
            this.gcolMTTorlalioSeriesRemark.Name = "gcolMTTorlalioSeriesRemark";
            this.gcolMTTorlalioSeriesRemark.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioSeriesRemark.Visible = true;
            this.gcolMTTorlalioSeriesRemark.VisibleIndex = 5;
            this.gcolMTTorlalioSeriesRemark.Width = 189;
            // 
            // grdCurrSeries
            // 
            this.grdCurrSeries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.grdCurrSeries, false);
            AuthorizProvider.SetDescription(this.grdCurrSeries, "");
            this.grdCurrSeries.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdCurrSeries.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdCurrSeries.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdCurrSeries.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdCurrSeries.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdCurrSeries.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdCurrSeries.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdCurrSeries.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdCurrSeries.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdCurrSeries.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdCurrSeries.EmbeddedNavigator.Name = "";
            this.grdCurrSeries.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            AuthorizProvider.SetID(this.grdCurrSeries, "F0C1C332-91AB-4A51-B6B9-508A68C37D00");
            this.grdCurrSeries.Location = new System.Drawing.Point(6, 34);
            this.grdCurrSeries.MainView = this.grvCurrSeries;
            this.grdCurrSeries.Name = "grdCurrSeries";
            AuthorizProvider.SetParent(this.grdCurrSeries, "");
            this.grdCurrSeries.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rtxtSeqNum});
            this.grdCurrSeries.Size = new System.Drawing.Size(366, 290);
            this.grdCurrSeries.TabIndex = 64;
            this.grdCurrSeries.UseEmbeddedNavigator = true;
            this.grdCurrSeries.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCurrSeries});
            // 
            // grvCurrSeries
            // 
            this.grvCurrSeries.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.grvCurrSeries.GridControl = this.grdCurrSeries;
            this.grvCurrSeries.Name = "grvCurrSeries";
            this.grvCurrSeries.OptionsDetail.AllowZoomDetail = false;
            this.grvCurrSeries.OptionsDetail.EnableMasterViewMode = false;
            this.grvCurrSeries.OptionsDetail.ShowDetailTabs = false;
            this.grvCurrSeries.OptionsSelection.MultiSelect = true;
            this.grvCurrSeries.OptionsView.ColumnAutoWidth = false;
            this.grvCurrSeries.OptionsView.ShowAutoFilterRow = true;
            this.grvCurrSeries.OptionsView.ShowDetailButtons = false;
            this.grvCurrSeries.OptionsView.ShowGroupPanel = false;
            this.grvCurrSeries.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "系列";
            this.gridColumn1.FieldName = "TorlalioSeries";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 117;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "顺序号";
            this.gridColumn2.ColumnEdit = this.rtxtSeqNum;
            this.gridColumn2.FieldName = "SeqNum";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 74;
            // 
            // rtxtSeqNum
            // 
            this.rtxtSeqNum.AutoHeight = false;
            this.rtxtSeqNum.Mask.EditMask = "n0";
            this.rtxtSeqNum.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rtxtSeqNum.Name = "rtxtSeqNum";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "品牌";
            this.gridColumn3.FieldName = "TorlalioBrand";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "描述";
            this.gridColumn4.FieldName = "Description";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 106;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "款式";
            this.gridColumn5.FieldName = "TorlalioClass";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 105;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "备注";
            this.gridColumn6.FieldName = "Remark";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 189;
            // 
            // lblCurrentList
            // 
            this.lblCurrentList.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lblCurrentList.Location = new System.Drawing.Point(10, 13);
            this.lblCurrentList.Name = "lblCurrentList";
            this.lblCurrentList.Size = new System.Drawing.Size(362, 18);
            this.lblCurrentList.TabIndex = 65;
            this.lblCurrentList.Text = "当前款式的系列：\r\n";
            this.lblCurrentList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.label2.Location = new System.Drawing.Point(422, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(281, 18);
            this.label2.TabIndex = 66;
            this.label2.Text = "其他系列：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdSelectAll
            // 
            this.cmdSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdSelectAll, true);
            AuthorizProvider.SetDescription(this.cmdSelectAll, "维护款式的系列信息");
            AuthorizProvider.SetID(this.cmdSelectAll, "644D912D-DF3A-413D-BB68-19C93DB2569F");
            this.cmdSelectAll.Location = new System.Drawing.Point(378, 123);
            this.cmdSelectAll.Name = "cmdSelectAll";
            AuthorizProvider.SetParent(this.cmdSelectAll, "AE527A2D-5E91-47D0-86FA-49A65A85E5D3");
            this.cmdSelectAll.ReadOnly = false;
            this.cmdSelectAll.RightEnable = true;
            this.cmdSelectAll.Size = new System.Drawing.Size(41, 24);
            this.cmdSelectAll.TabIndex = 67;
            this.cmdSelectAll.Text = "|<<";
            this.cmdSelectAll.ToolTip = "将所有的其他系列的款式改成当前款式";
            this.cmdSelectAll.Click += new System.EventHandler(this.cmdSelectAll_Click);
            // 
            // frmMTTorlalioClassEditor
            // 
            this.AllowEdit = true;
            this.AllowShowEditor = false;
            this.AllowShowNewItemRow = true;
            AuthorizProvider.SetAuthorizable(this, true);
            this.AuthorizeEnable4Delete = true;
            this.AuthorizeEnable4New = true;
            this.AuthorizeEnable4Save = true;
            this.AuthorizeID4Delete = "433A6426-86F7-4454-BFA1-EBCCF6FD806A";
            this.AuthorizeID4New = "3B3FE800-07A9-4F7B-AC74-B7CBBBE9CBD6";
            this.AuthorizeID4Open = "3B3FE800-07A9-4F7B-AC74-B7CBBBE9CBD6";
            this.AuthorizeID4Save = "3B3FE800-07A9-4F7B-AC74-B7CBBBE9CBD6";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BaritemAdvancedVisibility = false;
            this.BaritemCopyVisibility = false;
            this.BaritemToolsVisibility = false;
            this.ClientSize = new System.Drawing.Size(852, 616);
            AuthorizProvider.SetDescription(this, "查看");
            this.GridControl = this.grdTorlalioClass;
            AuthorizProvider.SetID(this, "8D941E7F-BBAF-4550-AFB1-C77653F7395D");
            this.MainView = this.grvTorlalioClass;
            this.Name = "frmMTTorlalioClassEditor";
            AuthorizProvider.SetParent(this, "");
            this.Text = "摩托车款式";
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTorlalioClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTorlalioClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtSeqNum2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOtherSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOtherSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCurrSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCurrSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtSeqNum)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        private DevExpress.XtraGrid.GridControl grdTorlalioClass;
        private DevExpress.XtraGrid.Views.Grid.GridView grvTorlalioClass;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioClassTorlalioClass;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioClassSeqNum;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioClassDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioClassRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioClassLastUpdateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioClassLastUpdateDatetime;
        private ALLATRO.UI.Controls.Button cmdRemoveAll;
        private ALLATRO.UI.Controls.Button cmdRemove;
        private ALLATRO.UI.Controls.Button cmdSelecte;
        public DevExpress.XtraGrid.GridControl grdOtherSeries;
        public DevExpress.XtraGrid.Views.Grid.GridView grvOtherSeries;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesTorlalioSeries;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesSeqNum;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesTorlalioBrand;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesDescription;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesTorlalioClass;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioSeriesRemark;
        public DevExpress.XtraGrid.GridControl grdCurrSeries;
        public DevExpress.XtraGrid.Views.Grid.GridView grvCurrSeries;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.Label lblCurrentList;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtSeqNum;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtSeqNum2;
        private ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.MTTorlalioSeries> seriesAllList = new ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.MTTorlalioSeries>();
        private ALLATRO.UI.Controls.Button cmdSelectAll;
    }
}
