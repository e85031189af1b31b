namespace SYSATIX.Client
{
    public partial class frmXWCompanyMaps
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected virtual void InitializeComponent()
        {
            this.EDIGrid = new DevExpress.XtraGrid.GridControl();
            this.EDIView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolXWCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolXWName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSysCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSysName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpiCompanyName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.lgpCompany = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockCompany = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.cmdRemove = new ALLATRO.UI.Controls.Button();
            this.SYSGrid = new DevExpress.XtraGrid.GridControl();
            this.SYSView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcomShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpiCompanyCode = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcolAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdAttach = new ALLATRO.UI.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDIGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDIView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgpCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockCompany.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SYSGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SYSView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiCompanyCode)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Size = new System.Drawing.Size(665, 32);
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(661, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.EDIGrid);
            this.panelControl2.Location = new System.Drawing.Point(0, 57);
            this.panelControl2.Size = new System.Drawing.Size(665, 359);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.EDIGrid, 0);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(2, 332);
            this.panel1.Size = new System.Drawing.Size(661, 25);
            // 
            // EDIGrid
            // 
            this.AuthorizProvider.SetAuthorizable(this.EDIGrid, false);
            this.AuthorizProvider.SetDescription(this.EDIGrid, "");
            this.EDIGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EDIGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.EDIGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.EDIGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.EDIGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.EDIGrid.EmbeddedNavigator.Buttons.First.Visible = false;
            this.EDIGrid.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.EDIGrid.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.EDIGrid.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.EDIGrid.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.EDIGrid.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.EDIGrid.EmbeddedNavigator.Name = "";
            this.EDIGrid.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.AuthorizProvider.SetID(this.EDIGrid, "3C85C351-F172-4DC8-AFDF-B0D18F613186");
            this.EDIGrid.Location = new System.Drawing.Point(2, 2);
            this.EDIGrid.MainView = this.EDIView;
            this.EDIGrid.Name = "EDIGrid";
            this.AuthorizProvider.SetParent(this.EDIGrid, "");
            this.EDIGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lgpCompany,
            this.rpiCompanyName});
            this.EDIGrid.Size = new System.Drawing.Size(661, 330);
            this.EDIGrid.TabIndex = 1;
            this.EDIGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.EDIView});
            // 
            // EDIView
            // 
            this.EDIView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolXWCode,
            this.gcolXWName,
            this.gcolSysCode,
            this.gcolSysName});
            this.EDIView.GridControl = this.EDIGrid;
            this.EDIView.Name = "EDIView";
            this.EDIView.NewItemRowText = "新增经销商QMS代码";
            this.EDIView.OptionsDetail.AllowZoomDetail = false;
            this.EDIView.OptionsDetail.EnableMasterViewMode = false;
            this.EDIView.OptionsDetail.ShowDetailTabs = false;
            this.EDIView.OptionsNavigation.AutoFocusNewRow = true;
            this.EDIView.OptionsNavigation.EnterMoveNextColumn = true;
            this.EDIView.OptionsView.ColumnAutoWidth = false;
            this.EDIView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.EDIView.OptionsView.ShowAutoFilterRow = true;
            this.EDIView.OptionsView.ShowDetailButtons = false;
            this.EDIView.OptionsView.ShowGroupPanel = false;
            this.EDIView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.QMSView_FocusedRowChanged);
            // 
            // gcolXWCode
            // 
            this.gcolXWCode.Caption = "代码";
            this.gcolXWCode.FieldName = "XWCode";
            this.gcolXWCode.Name = "gcolXWCode";
            this.gcolXWCode.Visible = true;
            this.gcolXWCode.VisibleIndex = 0;
            this.gcolXWCode.Width = 91;
            // 
            // gcolXWName
            // 
            this.gcolXWName.Caption = "名称";
            this.gcolXWName.FieldName = "XWName";
            this.gcolXWName.Name = "gcolXWName";
            this.gcolXWName.Visible = true;
            this.gcolXWName.VisibleIndex = 1;
            this.gcolXWName.Width = 153;
            // 
            // gcolSysCode
            // 
            this.gcolSysCode.Caption = "系统代码";
            this.gcolSysCode.FieldName = "CompanyCode";
            this.gcolSysCode.Name = "gcolSysCode";
            this.gcolSysCode.OptionsColumn.ReadOnly = true;
            this.gcolSysCode.Visible = true;
            this.gcolSysCode.VisibleIndex = 3;
            this.gcolSysCode.Width = 89;
            // 
            // gcolSysName
            // 
            this.gcolSysName.Caption = "系统名称";
            this.gcolSysName.ColumnEdit = this.rpiCompanyName;
            this.gcolSysName.FieldName = "CompanyName";
            this.gcolSysName.Name = "gcolSysName";
            this.gcolSysName.OptionsColumn.ReadOnly = true;
            this.gcolSysName.Visible = true;
            this.gcolSysName.VisibleIndex = 2;
            this.gcolSysName.Width = 183;
            // 
            // rpiCompanyName
            // 
            this.rpiCompanyName.AutoHeight = false;
            this.rpiCompanyName.Name = "rpiCompanyName";
            this.rpiCompanyName.DoubleClick += new System.EventHandler(this.rpiCompanyName_DoubleClick);
            // 
            // lgpCompany
            // 
            this.lgpCompany.AutoHeight = false;
            this.lgpCompany.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lgpCompany.Name = "lgpCompany";
            this.lgpCompany.NullText = "[选择公司代码]";
            this.lgpCompany.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockCompany});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockCompany
            // 
            this.dockCompany.Controls.Add(this.dockPanel1_Container);
            this.dockCompany.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockCompany.ID = new System.Guid("d4865ba1-b30b-4d4a-a5c6-ad162ef1df5e");
            this.dockCompany.Location = new System.Drawing.Point(665, 25);
            this.dockCompany.Name = "dockCompany";
            this.dockCompany.Options.AllowDockFill = false;
            this.dockCompany.Options.AllowDockTop = false;
            this.dockCompany.Options.AllowFloating = false;
            this.dockCompany.Options.FloatOnDblClick = false;
            this.dockCompany.Options.ShowCloseButton = false;
            this.dockCompany.Size = new System.Drawing.Size(349, 391);
            this.dockCompany.Text = "E卡系统公司资料";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cmdRemove);
            this.dockPanel1_Container.Controls.Add(this.SYSGrid);
            this.dockPanel1_Container.Controls.Add(this.cmdAttach);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(343, 363);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // cmdRemove
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdRemove, false);
            this.AuthorizProvider.SetDescription(this.cmdRemove, "");
            this.AuthorizProvider.SetID(this.cmdRemove, "68ED4D39-5422-404C-AC6D-0190F88436B3");
            this.cmdRemove.Location = new System.Drawing.Point(3, 123);
            this.cmdRemove.Name = "cmdRemove";
            this.AuthorizProvider.SetParent(this.cmdRemove, "");
            this.cmdRemove.ReadOnly = false;
            this.cmdRemove.RightEnable = true;
            this.cmdRemove.Size = new System.Drawing.Size(32, 37);
            this.cmdRemove.TabIndex = 55;
            this.cmdRemove.Text = ">>";
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // SYSGrid
            // 
            this.SYSGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.SYSGrid, false);
            this.AuthorizProvider.SetDescription(this.SYSGrid, "");
            this.SYSGrid.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.SYSGrid, "B8BC7863-B1B4-43E1-A184-6F72545BFC02");
            this.SYSGrid.Location = new System.Drawing.Point(38, 3);
            this.SYSGrid.MainView = this.SYSView;
            this.SYSGrid.Name = "SYSGrid";
            this.AuthorizProvider.SetParent(this.SYSGrid, "");
            this.SYSGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpiCompanyCode});
            this.SYSGrid.Size = new System.Drawing.Size(305, 357);
            this.SYSGrid.TabIndex = 2;
            this.SYSGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.SYSView});
            // 
            // SYSView
            // 
            this.SYSView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolCompanyCode,
            this.gcolCompanyName,
            this.gcolCity,
            this.gcomShortName,
            this.gcolAddress});
            this.SYSView.GridControl = this.SYSGrid;
            this.SYSView.Name = "SYSView";
            this.SYSView.OptionsDetail.AllowZoomDetail = false;
            this.SYSView.OptionsDetail.EnableMasterViewMode = false;
            this.SYSView.OptionsDetail.ShowDetailTabs = false;
            this.SYSView.OptionsDetail.SmartDetailExpand = false;
            this.SYSView.OptionsView.ColumnAutoWidth = false;
            this.SYSView.OptionsView.ShowAutoFilterRow = true;
            this.SYSView.OptionsView.ShowDetailButtons = false;
            this.SYSView.OptionsView.ShowGroupPanel = false;
            this.SYSView.SynchronizeClones = false;
            // 
            // gcolCompanyCode
            // 
            this.gcolCompanyCode.Caption = "代码";
            this.gcolCompanyCode.FieldName = "CompanyCode";
            this.gcolCompanyCode.Name = "gcolCompanyCode";
            this.gcolCompanyCode.OptionsColumn.ReadOnly = true;
            this.gcolCompanyCode.Visible = true;
            this.gcolCompanyCode.VisibleIndex = 3;
            this.gcolCompanyCode.Width = 115;
            // 
            // gcolCompanyName
            // 
            this.gcolCompanyName.Caption = "公司名称";
            this.gcolCompanyName.FieldName = "CompanyName";
            this.gcolCompanyName.Name = "gcolCompanyName";
            this.gcolCompanyName.OptionsColumn.ReadOnly = true;
            this.gcolCompanyName.Visible = true;
            this.gcolCompanyName.VisibleIndex = 1;
            this.gcolCompanyName.Width = 99;
            // 
            // gcolCity
            // 
            this.gcolCity.Caption = "市县";
            this.gcolCity.FieldName = "City";
            this.gcolCity.Name = "gcolCity";
            this.gcolCity.Visible = true;
            this.gcolCity.VisibleIndex = 2;
            this.gcolCity.Width = 57;
            // 
            // gcomShortName
            // 
            this.gcomShortName.Caption = "简称";
            this.gcomShortName.ColumnEdit = this.rpiCompanyCode;
            this.gcomShortName.FieldName = "ShortName";
            this.gcomShortName.Name = "gcomShortName";
            this.gcomShortName.Visible = true;
            this.gcomShortName.VisibleIndex = 0;
            this.gcomShortName.Width = 105;
            // 
            // rpiCompanyCode
            // 
            this.rpiCompanyCode.AutoHeight = false;
            this.rpiCompanyCode.Name = "rpiCompanyCode";
            this.rpiCompanyCode.DoubleClick += new System.EventHandler(this.rpiCompanyCode_DoubleClick);
            // 
            // gcolAddress
            // 
            this.gcolAddress.Caption = "地址";
            this.gcolAddress.FieldName = "Address";
            this.gcolAddress.Name = "gcolAddress";
            this.gcolAddress.Visible = true;
            this.gcolAddress.VisibleIndex = 4;
            this.gcolAddress.Width = 273;
            // 
            // cmdAttach
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdAttach, false);
            this.AuthorizProvider.SetDescription(this.cmdAttach, "");
            this.AuthorizProvider.SetID(this.cmdAttach, "CE903DB3-D52B-43FB-B98E-461A346AC1F0");
            this.cmdAttach.Location = new System.Drawing.Point(3, 80);
            this.cmdAttach.Name = "cmdAttach";
            this.AuthorizProvider.SetParent(this.cmdAttach, "");
            this.cmdAttach.ReadOnly = false;
            this.cmdAttach.RightEnable = true;
            this.cmdAttach.Size = new System.Drawing.Size(32, 37);
            this.cmdAttach.TabIndex = 54;
            this.cmdAttach.Text = "<<";
            this.cmdAttach.Click += new System.EventHandler(this.cmdAttach_Click);
            // 
            // frmXWCompanyMaps
            // 
            this.AllowEdit = true;
            this.AllowShowEditor = false;
            this.AllowShowNewItemRow = true;
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1014, 416);
            this.Controls.Add(this.dockCompany);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.GridControl = this.EDIGrid;
            this.AuthorizProvider.SetID(this, "7CDDA82E-E796-407C-8312-0BFF98D1E07A");
            this.MainView = this.EDIView;
            this.Name = "frmXWCompanyMaps";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "XW公司代码->系统代码维护";
            this.Controls.SetChildIndex(this.dockCompany, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDIGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDIView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgpCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockCompany.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SYSGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SYSView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiCompanyCode)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl EDIGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView EDIView;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lgpCompany;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockCompany;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.GridControl SYSGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView SYSView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyName;
        private ALLATRO.UI.Controls.Button cmdRemove;
        private ALLATRO.UI.Controls.Button cmdAttach;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCity;
        private DevExpress.XtraGrid.Columns.GridColumn gcomShortName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rpiCompanyCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rpiCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolXWCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolXWName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSysCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSysName;
    }
}
