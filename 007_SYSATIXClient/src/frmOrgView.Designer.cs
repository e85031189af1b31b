namespace SYSATIX.Client
{
    partial class frmOrgView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrgView));
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new ALLATRO.UI.Controls.Panel(this.components);
            this.cmdDelete = new ALLATRO.UI.Controls.Button();
            this.cmdEdite = new ALLATRO.UI.Controls.Button();
            this.cmdAdd = new ALLATRO.UI.Controls.Button();
            this.userControl1 = new SYSATIX.Client.ctlEmployees2(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bbiSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.OfficeAuthorizControl = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.EmployeeAddControl = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.EmployeeDeleteControl = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.uctlOffice = new SYSATIX.Client.ctlOffice(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.AuthorizProvider.SetAuthorizable(this.treeList1, false);
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2});
            this.AuthorizProvider.SetDescription(this.treeList1, null);
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AuthorizProvider.SetID(this.treeList1, "445888B8-AF7B-4655-9BC0-5C0629352996");
            this.treeList1.KeyFieldName = "Unit";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.DragNodes = true;
            this.AuthorizProvider.SetParent(this.treeList1, null);
            this.treeList1.ParentFieldName = "Parent";
            this.treeList1.SelectImageList = this.imageList1;
            this.treeList1.Size = new System.Drawing.Size(274, 511);
            this.treeList1.TabIndex = 1;
            this.treeList1.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeList1_NodeCellStyle);
            this.treeList1.DragOver += new System.Windows.Forms.DragEventHandler(this.treeList1_DragOver);
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.treeList1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeList1_DragDrop);
            this.treeList1.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.treeList1_GetSelectImage);
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "单位名称";
            this.treeListColumn2.FieldName = "UnitName";
            this.treeListColumn2.MinWidth = 27;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            this.treeListColumn2.OptionsColumn.FixedWidth = true;
            this.treeListColumn2.OptionsColumn.ReadOnly = true;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Netscape_5 Network Neighborhood2.ICO");
            this.imageList1.Images.SetKeyName(1, "House.ico");
            this.imageList1.Images.SetKeyName(2, "Netscape_5 My Computer2.ICO");
            this.imageList1.Images.SetKeyName(3, "Importuser.ico");
            this.imageList1.Images.SetKeyName(4, "G2_36_User.png");
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdDelete);
            this.panel2.Controls.Add(this.cmdEdite);
            this.panel2.Controls.Add(this.cmdAdd);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 534);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(274, 38);
            this.panel2.TabIndex = 0;
            this.panel2.Text = "panel2";
            // 
            // cmdDelete
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdDelete, false);
            this.AuthorizProvider.SetDescription(this.cmdDelete, null);
            this.AuthorizProvider.SetID(this.cmdDelete, "48018F9E-1A88-46DE-B233-BA21F8B339C8");
            this.cmdDelete.Location = new System.Drawing.Point(169, 10);
            this.cmdDelete.Name = "cmdDelete";
            this.AuthorizProvider.SetParent(this.cmdDelete, null);
            this.cmdDelete.ReadOnly = false;
            this.cmdDelete.RightEnable = true;
            this.cmdDelete.Size = new System.Drawing.Size(75, 23);
            this.cmdDelete.TabIndex = 0;
            this.cmdDelete.Text = "删除";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdEdite
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdEdite, false);
            this.AuthorizProvider.SetDescription(this.cmdEdite, null);
            this.AuthorizProvider.SetID(this.cmdEdite, "223A707E-424C-449F-A97B-3E345087C65C");
            this.cmdEdite.Location = new System.Drawing.Point(86, 10);
            this.cmdEdite.Name = "cmdEdite";
            this.AuthorizProvider.SetParent(this.cmdEdite, null);
            this.cmdEdite.ReadOnly = false;
            this.cmdEdite.RightEnable = true;
            this.cmdEdite.Size = new System.Drawing.Size(77, 23);
            this.cmdEdite.TabIndex = 0;
            this.cmdEdite.Text = "编辑";
            this.cmdEdite.Click += new System.EventHandler(this.cmdEdite_Click);
            // 
            // cmdAdd
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdAdd, false);
            this.AuthorizProvider.SetDescription(this.cmdAdd, null);
            this.AuthorizProvider.SetID(this.cmdAdd, "48018F9E-1A88-46DE-B233-BA21F8B339C8");
            this.cmdAdd.Location = new System.Drawing.Point(3, 10);
            this.cmdAdd.Name = "cmdAdd";
            this.AuthorizProvider.SetParent(this.cmdAdd, null);
            this.cmdAdd.ReadOnly = false;
            this.cmdAdd.RightEnable = true;
            this.cmdAdd.Size = new System.Drawing.Size(77, 23);
            this.cmdAdd.TabIndex = 0;
            this.cmdAdd.Text = "新增";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // userControl1
            // 
            this.AuthorizProvider.SetAuthorizable(this.userControl1, false);
            this.userControl1.AutoScroll = true;
            this.userControl1.DataSource = null;
            this.AuthorizProvider.SetDescription(this.userControl1, null);
            this.userControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl1.Employees = null;
            this.userControl1.EnableEdit = false;
            this.AuthorizProvider.SetID(this.userControl1, "77081FCD-355A-4B13-9085-386357644F91");
            this.userControl1.Location = new System.Drawing.Point(3, 3);
            this.userControl1.Name = "userControl1";
            this.AuthorizProvider.SetParent(this.userControl1, null);
            this.userControl1.ReadOnly = false;
            this.userControl1.RightEnable = true;
            this.userControl1.Size = new System.Drawing.Size(702, 568);
            this.userControl1.TabIndex = 2;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem1,
            this.barLargeButtonItem2,
            this.bbiSave});
            this.barManager1.MaxItemId = 3;
            this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Always;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1, true)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 3";
            // 
            // bbiSave
            // 
            this.AuthorizProvider.SetAuthorizable(this.bbiSave, false);
            this.bbiSave.Caption = "保存";
            this.AuthorizProvider.SetDescription(this.bbiSave, null);
            this.bbiSave.Id = 2;
            this.AuthorizProvider.SetID(this.bbiSave, "78C8A63D-2D63-4CA6-9812-BE418B4F1B65");
            this.bbiSave.Name = "bbiSave";
            this.AuthorizProvider.SetParent(this.bbiSave, null);
            this.bbiSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSave_ItemClick);
            // 
            // barLargeButtonItem2
            // 
            this.AuthorizProvider.SetAuthorizable(this.barLargeButtonItem2, false);
            this.barLargeButtonItem2.Caption = "刷新";
            this.AuthorizProvider.SetDescription(this.barLargeButtonItem2, null);
            this.barLargeButtonItem2.Id = 1;
            this.AuthorizProvider.SetID(this.barLargeButtonItem2, "2AA5E25A-5713-476C-872A-7EBBE446207C");
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.AuthorizProvider.SetParent(this.barLargeButtonItem2, null);
            this.barLargeButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem2_ItemClick);
            // 
            // barLargeButtonItem1
            // 
            this.AuthorizProvider.SetAuthorizable(this.barLargeButtonItem1, false);
            this.barLargeButtonItem1.Caption = "关闭";
            this.AuthorizProvider.SetDescription(this.barLargeButtonItem1, null);
            this.barLargeButtonItem1.Id = 0;
            this.AuthorizProvider.SetID(this.barLargeButtonItem1, "373784B5-06FE-4FD1-98B7-36AA1FD8B4A5");
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.AuthorizProvider.SetParent(this.barLargeButtonItem1, null);
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("c8e234e1-595a-4959-89fb-32be2a25aafa");
            this.dockPanel1.Location = new System.Drawing.Point(0, 24);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(280, 600);
            this.dockPanel1.Text = "组织结构";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.treeList1);
            this.dockPanel1_Container.Controls.Add(this.progressBar1);
            this.dockPanel1_Container.Controls.Add(this.panel2);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(274, 572);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 511);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(274, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 2;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "单位名称";
            this.treeListColumn1.FieldName = "UnitName";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // OfficeAuthorizControl
            // 
            this.AuthorizProvider.SetAuthorizable(this.OfficeAuthorizControl, true);
            this.AuthorizProvider.SetDescription(this.OfficeAuthorizControl, null);
            this.OfficeAuthorizControl.Enabled = false;
            this.AuthorizProvider.SetID(this.OfficeAuthorizControl, "48018F9E-1A88-46DE-B233-BA21F8B339C8");
            this.AuthorizProvider.SetParent(this.OfficeAuthorizControl, null);
            this.OfficeAuthorizControl.ReadOnly = true;
            this.OfficeAuthorizControl.RightEnable = false;
            // 
            // EmployeeAddControl
            // 
            this.AuthorizProvider.SetAuthorizable(this.EmployeeAddControl, true);
            this.AuthorizProvider.SetDescription(this.EmployeeAddControl, null);
            this.EmployeeAddControl.Enabled = true;
            this.AuthorizProvider.SetID(this.EmployeeAddControl, "26F0FB16-4E70-4FD1-B189-7F336652C02F");
            this.AuthorizProvider.SetParent(this.EmployeeAddControl, null);
            this.EmployeeAddControl.ReadOnly = false;
            this.EmployeeAddControl.RightEnable = true;
            // 
            // EmployeeDeleteControl
            // 
            this.AuthorizProvider.SetAuthorizable(this.EmployeeDeleteControl, true);
            this.AuthorizProvider.SetDescription(this.EmployeeDeleteControl, null);
            this.EmployeeDeleteControl.Enabled = true;
            this.AuthorizProvider.SetID(this.EmployeeDeleteControl, "B888AC43-BE97-49ED-A2E9-B6DC5706ED2C");
            this.AuthorizProvider.SetParent(this.EmployeeDeleteControl, null);
            this.EmployeeDeleteControl.ReadOnly = false;
            this.EmployeeDeleteControl.RightEnable = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(280, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(716, 600);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.userControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(708, 574);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "员工信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.uctlOffice);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(708, 574);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "机构信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // uctlOffice
            // 
            this.AuthorizProvider.SetAuthorizable(this.uctlOffice, false);
            this.uctlOffice.AutoScroll = true;
            this.uctlOffice.DataSource = ((object)(resources.GetObject("uctlOffice.DataSource")));
            this.AuthorizProvider.SetDescription(this.uctlOffice, null);
            this.uctlOffice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctlOffice.EnableEdit = false;
            this.AuthorizProvider.SetID(this.uctlOffice, "77081FCD-355A-4B13-9085-386357644F91");
            this.uctlOffice.Location = new System.Drawing.Point(3, 3);
            this.uctlOffice.Name = "uctlOffice";
            this.uctlOffice.Office = ((BRAMENEX.Entity.OGOffice)(resources.GetObject("uctlOffice.Office")));
            this.AuthorizProvider.SetParent(this.uctlOffice, null);
            this.uctlOffice.ReadOnly = false;
            this.uctlOffice.RightEnable = true;
            this.uctlOffice.Size = new System.Drawing.Size(702, 568);
            this.uctlOffice.TabIndex = 3;
            // 
            // frmOrgView
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(996, 624);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "B901F361-1F15-41BC-AA05-4772FA20DEAC");
            this.Name = "frmOrgView";
            this.AuthorizProvider.SetParent(this, null);
            this.Text = "组织结构视图";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private SYSATIX.Client.ctlEmployees2 userControl1;
        private ALLATRO.UI.Controls.Button cmdDelete;
        private ALLATRO.UI.Controls.Button cmdAdd;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private ALLATRO.UI.Controls.Button cmdEdite;
        private DevExpress.XtraBars.BarLargeButtonItem bbiSave;
        private ALLATRO.UI.Authorize.AuthorizableControl OfficeAuthorizControl;
        private ALLATRO.UI.Authorize.AuthorizableControl EmployeeAddControl;
        private ALLATRO.UI.Authorize.AuthorizableControl EmployeeDeleteControl;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private SYSATIX.Client.ctlOffice uctlOffice;
        #region var
        private DevExpress.XtraTreeList.TreeList treeList1;
        private ALLATRO.UI.Controls.Panel panel2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        #endregion
    }
}
