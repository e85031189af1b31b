using ALLATRO.UI.Controls;
namespace SYSATIX.Client
{
    partial class frmTorlalioGroupExplore
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTorlalioGroupExplore));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.trvGroup = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmdRenameGroupType = new Button();
            this.cmdRemoveGroupType = new Button();
            this.cmdAddGroupType = new Button();
            this.cmdClose = new Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmdOptionProd = new Button();
            this.cmdRenameClass = new Button();
            this.cmdAddClass = new Button();
            this.cmdRemoveClass = new Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdRenameGroup = new Button();
            this.cmdRemoveGroup = new Button();
            this.cmdAddGroup = new Button();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.trvProductList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdReturn = new Button();
            this.cmdRemoveProd = new Button();
            this.cmdAddProd = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvProductList)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.trvGroup);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1022, 523);
            this.splitContainerControl1.SplitterPosition = 397;
            this.splitContainerControl1.TabIndex = 38;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // trvGroup
            // 
            this.AuthorizProvider.SetAuthorizable(this.trvGroup, false);
            this.trvGroup.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2});
            this.AuthorizProvider.SetDescription(this.trvGroup, "");
            this.trvGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AuthorizProvider.SetID(this.trvGroup, "445888B8-AF7B-4655-9BC0-5C0629352996");
            this.trvGroup.KeyFieldName = "Code";
            this.trvGroup.Location = new System.Drawing.Point(0, 0);
            this.trvGroup.Name = "trvGroup";
            this.trvGroup.OptionsBehavior.AutoChangeParent = false;
            this.trvGroup.OptionsView.ShowColumns = false;
            this.trvGroup.OptionsView.ShowIndentAsRowStyle = true;
            this.AuthorizProvider.SetParent(this.trvGroup, "");
            this.trvGroup.ParentFieldName = "Parent";
            this.trvGroup.Size = new System.Drawing.Size(393, 519);
            this.trvGroup.StateImageList = this.imageList1;
            this.trvGroup.TabIndex = 39;
            this.trvGroup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tree_MouseDown);
            this.trvGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tree_KeyDown);
            this.trvGroup.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeGroup_FocusedNodeChanged);
            this.trvGroup.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.tree_GetStateImage);
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "名称";
            this.treeListColumn2.FieldName = "Name";
            this.treeListColumn2.MinWidth = 43;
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
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(615, 519);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupBox3);
            this.xtraTabPage1.Controls.Add(this.cmdClose);
            this.xtraTabPage1.Controls.Add(this.groupBox2);
            this.xtraTabPage1.Controls.Add(this.groupBox1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(606, 487);
            this.xtraTabPage1.Text = "操作";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmdRenameGroupType);
            this.groupBox3.Controls.Add(this.cmdRemoveGroupType);
            this.groupBox3.Controls.Add(this.cmdAddGroupType);
            this.groupBox3.Location = new System.Drawing.Point(3, 21);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 326);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "自定义组别操作";
            // 
            // cmdRenameGroupType
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdRenameGroupType, true);
            this.AuthorizProvider.SetDescription(this.cmdRenameGroupType, "基础数据\\摩托车基础数据\\自定义车型分组\\编辑");
            this.AuthorizProvider.SetID(this.cmdRenameGroupType, "4F8CD838-AF33-4E88-86E4-004AB2F62651");
            this.cmdRenameGroupType.Location = new System.Drawing.Point(25, 95);
            this.cmdRenameGroupType.Name = "cmdRenameGroupType";
            this.AuthorizProvider.SetParent(this.cmdRenameGroupType, "");
            this.cmdRenameGroupType.ReadOnly = false;
            this.cmdRenameGroupType.RightEnable = true;
            this.cmdRenameGroupType.Size = new System.Drawing.Size(147, 31);
            this.cmdRenameGroupType.TabIndex = 6;
            this.cmdRenameGroupType.Text = "重命名";
            this.cmdRenameGroupType.ToolTipTitle = "将右侧选择的产品加入左侧选定的自定义车型分类中";
            this.cmdRenameGroupType.Click += new System.EventHandler(this.cmdRenameGroupType_Click);
            // 
            // cmdRemoveGroupType
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdRemoveGroupType, true);
            this.AuthorizProvider.SetDescription(this.cmdRemoveGroupType, "基础数据\\摩托车基础数据\\自定义车型分组\\编辑");
            this.AuthorizProvider.SetID(this.cmdRemoveGroupType, "4F8CD838-AF33-4E88-86E4-004AB2F62651");
            this.cmdRemoveGroupType.Location = new System.Drawing.Point(25, 58);
            this.cmdRemoveGroupType.Name = "cmdRemoveGroupType";
            this.AuthorizProvider.SetParent(this.cmdRemoveGroupType, "");
            this.cmdRemoveGroupType.ReadOnly = false;
            this.cmdRemoveGroupType.RightEnable = true;
            this.cmdRemoveGroupType.Size = new System.Drawing.Size(147, 31);
            this.cmdRemoveGroupType.TabIndex = 5;
            this.cmdRemoveGroupType.Text = "删除组别";
            this.cmdRemoveGroupType.ToolTipTitle = "将右侧选择的产品加入左侧选定的自定义车型分类中";
            this.cmdRemoveGroupType.Click += new System.EventHandler(this.cmdRemoveGroupType_Click);
            // 
            // cmdAddGroupType
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdAddGroupType, true);
            this.AuthorizProvider.SetDescription(this.cmdAddGroupType, "基础数据\\摩托车基础数据\\自定义车型分组\\编辑");
            this.AuthorizProvider.SetID(this.cmdAddGroupType, "4F8CD838-AF33-4E88-86E4-004AB2F62651");
            this.cmdAddGroupType.Location = new System.Drawing.Point(25, 21);
            this.cmdAddGroupType.Name = "cmdAddGroupType";
            this.AuthorizProvider.SetParent(this.cmdAddGroupType, "");
            this.cmdAddGroupType.ReadOnly = false;
            this.cmdAddGroupType.RightEnable = true;
            this.cmdAddGroupType.Size = new System.Drawing.Size(147, 31);
            this.cmdAddGroupType.TabIndex = 4;
            this.cmdAddGroupType.Text = "新增组别";
            this.cmdAddGroupType.ToolTipTitle = "将右侧选择的产品加入左侧选定的自定义车型分类中";
            this.cmdAddGroupType.Click += new System.EventHandler(this.cmdAddGroupType_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "5E7A9AC1-C828-4935-A8C6-8E96035B999C");
            this.cmdClose.Location = new System.Drawing.Point(519, 443);
            this.cmdClose.Name = "cmdClose";
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(83, 31);
            this.cmdClose.TabIndex = 4;
            this.cmdClose.Text = "关闭(&C)";
            this.cmdClose.ToolTipTitle = "将右侧选择的产品加入左侧选定的自定义车型分类中";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmdOptionProd);
            this.groupBox2.Controls.Add(this.cmdRenameClass);
            this.groupBox2.Controls.Add(this.cmdAddClass);
            this.groupBox2.Controls.Add(this.cmdRemoveClass);
            this.groupBox2.Location = new System.Drawing.Point(403, 21);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 326);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "自定义分类操作";
            // 
            // cmdOptionProd
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdOptionProd, true);
            this.AuthorizProvider.SetDescription(this.cmdOptionProd, "基础数据\\摩托车基础数据\\自定义车型分组\\编辑");
            this.AuthorizProvider.SetID(this.cmdOptionProd, "4F8CD838-AF33-4E88-86E4-004AB2F62651");
            this.cmdOptionProd.Location = new System.Drawing.Point(26, 132);
            this.cmdOptionProd.Name = "cmdOptionProd";
            this.AuthorizProvider.SetParent(this.cmdOptionProd, "");
            this.cmdOptionProd.ReadOnly = false;
            this.cmdOptionProd.RightEnable = true;
            this.cmdOptionProd.Size = new System.Drawing.Size(147, 31);
            this.cmdOptionProd.TabIndex = 3;
            this.cmdOptionProd.Text = "添加/删除分类的车型";
            this.cmdOptionProd.ToolTipTitle = "将右侧选择的产品加入左侧选定的自定义车型分类中";
            this.cmdOptionProd.Click += new System.EventHandler(this.cmdOptionProd_Click);
            // 
            // cmdRenameClass
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdRenameClass, true);
            this.AuthorizProvider.SetDescription(this.cmdRenameClass, "基础数据\\摩托车基础数据\\自定义车型分组\\编辑");
            this.AuthorizProvider.SetID(this.cmdRenameClass, "4F8CD838-AF33-4E88-86E4-004AB2F62651");
            this.cmdRenameClass.Location = new System.Drawing.Point(26, 95);
            this.cmdRenameClass.Name = "cmdRenameClass";
            this.AuthorizProvider.SetParent(this.cmdRenameClass, "");
            this.cmdRenameClass.ReadOnly = false;
            this.cmdRenameClass.RightEnable = true;
            this.cmdRenameClass.Size = new System.Drawing.Size(147, 31);
            this.cmdRenameClass.TabIndex = 3;
            this.cmdRenameClass.Text = "重命名";
            this.cmdRenameClass.ToolTipTitle = "将右侧选择的产品加入左侧选定的自定义车型分类中";
            this.cmdRenameClass.Click += new System.EventHandler(this.cmdRenameClass_Click);
            // 
            // cmdAddClass
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdAddClass, true);
            this.AuthorizProvider.SetDescription(this.cmdAddClass, "基础数据\\摩托车基础数据\\自定义车型分组\\编辑");
            this.AuthorizProvider.SetID(this.cmdAddClass, "4F8CD838-AF33-4E88-86E4-004AB2F62651");
            this.cmdAddClass.Location = new System.Drawing.Point(26, 21);
            this.cmdAddClass.Name = "cmdAddClass";
            this.AuthorizProvider.SetParent(this.cmdAddClass, "");
            this.cmdAddClass.ReadOnly = false;
            this.cmdAddClass.RightEnable = true;
            this.cmdAddClass.Size = new System.Drawing.Size(147, 31);
            this.cmdAddClass.TabIndex = 3;
            this.cmdAddClass.Text = "新增分类";
            this.cmdAddClass.ToolTipTitle = "将右侧选择的产品加入左侧选定的自定义车型分类中";
            this.cmdAddClass.Click += new System.EventHandler(this.cmdAddClass_Click);
            // 
            // cmdRemoveClass
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdRemoveClass, true);
            this.AuthorizProvider.SetDescription(this.cmdRemoveClass, "基础数据\\摩托车基础数据\\自定义车型分组\\编辑");
            this.AuthorizProvider.SetID(this.cmdRemoveClass, "4F8CD838-AF33-4E88-86E4-004AB2F62651");
            this.cmdRemoveClass.Location = new System.Drawing.Point(26, 58);
            this.cmdRemoveClass.Name = "cmdRemoveClass";
            this.AuthorizProvider.SetParent(this.cmdRemoveClass, "");
            this.cmdRemoveClass.ReadOnly = false;
            this.cmdRemoveClass.RightEnable = true;
            this.cmdRemoveClass.Size = new System.Drawing.Size(147, 31);
            this.cmdRemoveClass.TabIndex = 3;
            this.cmdRemoveClass.Text = "删除分类";
            this.cmdRemoveClass.ToolTipTitle = "将右侧选择的产品加入左侧选定的自定义车型分类中";
            this.cmdRemoveClass.Click += new System.EventHandler(this.cmdRemoveClass_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdRenameGroup);
            this.groupBox1.Controls.Add(this.cmdRemoveGroup);
            this.groupBox1.Controls.Add(this.cmdAddGroup);
            this.groupBox1.Location = new System.Drawing.Point(203, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 326);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "自定义分组操作";
            // 
            // cmdRenameGroup
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdRenameGroup, true);
            this.AuthorizProvider.SetDescription(this.cmdRenameGroup, "基础数据\\摩托车基础数据\\自定义车型分组\\编辑");
            this.AuthorizProvider.SetID(this.cmdRenameGroup, "4F8CD838-AF33-4E88-86E4-004AB2F62651");
            this.cmdRenameGroup.Location = new System.Drawing.Point(18, 95);
            this.cmdRenameGroup.Name = "cmdRenameGroup";
            this.AuthorizProvider.SetParent(this.cmdRenameGroup, "");
            this.cmdRenameGroup.ReadOnly = false;
            this.cmdRenameGroup.RightEnable = true;
            this.cmdRenameGroup.Size = new System.Drawing.Size(147, 31);
            this.cmdRenameGroup.TabIndex = 3;
            this.cmdRenameGroup.Text = "重命名";
            this.cmdRenameGroup.ToolTipTitle = "将右侧选择的产品加入左侧选定的自定义车型分类中";
            this.cmdRenameGroup.Click += new System.EventHandler(this.cmdRenameGroup_Click);
            // 
            // cmdRemoveGroup
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdRemoveGroup, true);
            this.AuthorizProvider.SetDescription(this.cmdRemoveGroup, "基础数据\\摩托车基础数据\\自定义车型分组\\编辑");
            this.AuthorizProvider.SetID(this.cmdRemoveGroup, "4F8CD838-AF33-4E88-86E4-004AB2F62651");
            this.cmdRemoveGroup.Location = new System.Drawing.Point(18, 58);
            this.cmdRemoveGroup.Name = "cmdRemoveGroup";
            this.AuthorizProvider.SetParent(this.cmdRemoveGroup, "");
            this.cmdRemoveGroup.ReadOnly = false;
            this.cmdRemoveGroup.RightEnable = true;
            this.cmdRemoveGroup.Size = new System.Drawing.Size(147, 31);
            this.cmdRemoveGroup.TabIndex = 3;
            this.cmdRemoveGroup.Text = "删除分组";
            this.cmdRemoveGroup.ToolTipTitle = "将右侧选择的产品加入左侧选定的自定义车型分类中";
            this.cmdRemoveGroup.Click += new System.EventHandler(this.cmdRemoveGroup_Click);
            // 
            // cmdAddGroup
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdAddGroup, true);
            this.AuthorizProvider.SetDescription(this.cmdAddGroup, "基础数据\\摩托车基础数据\\自定义车型分组\\编辑");
            this.AuthorizProvider.SetID(this.cmdAddGroup, "4F8CD838-AF33-4E88-86E4-004AB2F62651");
            this.cmdAddGroup.Location = new System.Drawing.Point(18, 21);
            this.cmdAddGroup.Name = "cmdAddGroup";
            this.AuthorizProvider.SetParent(this.cmdAddGroup, "");
            this.cmdAddGroup.ReadOnly = false;
            this.cmdAddGroup.RightEnable = true;
            this.cmdAddGroup.Size = new System.Drawing.Size(147, 31);
            this.cmdAddGroup.TabIndex = 3;
            this.cmdAddGroup.Text = "新增分组";
            this.cmdAddGroup.ToolTipTitle = "将右侧选择的产品加入左侧选定的自定义车型分类中";
            this.cmdAddGroup.Click += new System.EventHandler(this.cmdAddGroup_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.trvProductList);
            this.xtraTabPage2.Controls.Add(this.panel1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(606, 487);
            this.xtraTabPage2.Text = "车型产品视图";
            // 
            // trvProductList
            // 
            this.AuthorizProvider.SetAuthorizable(this.trvProductList, false);
            this.trvProductList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.AuthorizProvider.SetDescription(this.trvProductList, "");
            this.trvProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AuthorizProvider.SetID(this.trvProductList, "445888B8-AF7B-4655-9BC0-5C0629352996");
            this.trvProductList.KeyFieldName = "Code";
            this.trvProductList.Location = new System.Drawing.Point(58, 0);
            this.trvProductList.Name = "trvProductList";
            this.trvProductList.OptionsBehavior.AutoChangeParent = false;
            this.trvProductList.OptionsView.ShowColumns = false;
            this.trvProductList.OptionsView.ShowIndentAsRowStyle = true;
            this.AuthorizProvider.SetParent(this.trvProductList, "");
            this.trvProductList.ParentFieldName = "Parent";
            this.trvProductList.Size = new System.Drawing.Size(548, 487);
            this.trvProductList.StateImageList = this.imageList1;
            this.trvProductList.TabIndex = 40;
            this.trvProductList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tree_MouseDown);
            this.trvProductList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tree_KeyDown);
            this.trvProductList.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.tree_GetStateImage);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "名称";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.MinWidth = 43;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.FixedWidth = true;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmdReturn);
            this.panel1.Controls.Add(this.cmdRemoveProd);
            this.panel1.Controls.Add(this.cmdAddProd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(58, 487);
            this.panel1.TabIndex = 41;
            // 
            // cmdReturn
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdReturn, false);
            this.AuthorizProvider.SetDescription(this.cmdReturn, "");
            this.AuthorizProvider.SetID(this.cmdReturn, "9BFDF3B9-435C-4B29-BF07-6B0A66CAE6B3");
            this.cmdReturn.Location = new System.Drawing.Point(4, 248);
            this.cmdReturn.Name = "cmdReturn";
            this.AuthorizProvider.SetParent(this.cmdReturn, "");
            this.cmdReturn.ReadOnly = false;
            this.cmdReturn.RightEnable = true;
            this.cmdReturn.Size = new System.Drawing.Size(49, 31);
            this.cmdReturn.TabIndex = 3;
            this.cmdReturn.Text = "返回";
            this.cmdReturn.Click += new System.EventHandler(this.cmdReturn_Click);
            // 
            // cmdRemoveProd
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdRemoveProd, true);
            this.AuthorizProvider.SetDescription(this.cmdRemoveProd, "");
            this.AuthorizProvider.SetID(this.cmdRemoveProd, "4F8CD838-AF33-4E88-86E4-004AB2F62651");
            this.cmdRemoveProd.Location = new System.Drawing.Point(3, 194);
            this.cmdRemoveProd.Name = "cmdRemoveProd";
            this.AuthorizProvider.SetParent(this.cmdRemoveProd, "");
            this.cmdRemoveProd.ReadOnly = false;
            this.cmdRemoveProd.RightEnable = true;
            this.cmdRemoveProd.Size = new System.Drawing.Size(49, 31);
            this.cmdRemoveProd.TabIndex = 2;
            this.cmdRemoveProd.Text = ">>>";
            this.cmdRemoveProd.ToolTip = "将左侧选择的产品从自定义分组中移除";
            this.cmdRemoveProd.Click += new System.EventHandler(this.cmdRemoveProd_Click);
            // 
            // cmdAddProd
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdAddProd, true);
            this.AuthorizProvider.SetDescription(this.cmdAddProd, "");
            this.AuthorizProvider.SetID(this.cmdAddProd, "4F8CD838-AF33-4E88-86E4-004AB2F62651");
            this.cmdAddProd.Location = new System.Drawing.Point(3, 145);
            this.cmdAddProd.Name = "cmdAddProd";
            this.AuthorizProvider.SetParent(this.cmdAddProd, "");
            this.cmdAddProd.ReadOnly = false;
            this.cmdAddProd.RightEnable = true;
            this.cmdAddProd.Size = new System.Drawing.Size(49, 31);
            this.cmdAddProd.TabIndex = 2;
            this.cmdAddProd.Text = "<<<";
            this.cmdAddProd.ToolTip = "将右侧选择的产品加入左侧选定的自定义车型分类中";
            this.cmdAddProd.Click += new System.EventHandler(this.cmdAddProd_Click);
            // 
            // frmTorlalioGroupExplore
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.ClientSize = new System.Drawing.Size(1022, 523);
            this.Controls.Add(this.splitContainerControl1);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmTorlalioGroupExplore";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "车型分组自定义";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trvGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trvProductList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList trvGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTreeList.TreeList trvProductList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private System.Windows.Forms.Panel panel1;
        private Button cmdAddProd;
        private Button cmdRemoveProd;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private Button cmdOptionProd;
        private Button cmdRenameClass;
        private Button cmdAddClass;
        private Button cmdRemoveClass;
        private Button cmdRenameGroup;
        private Button cmdRemoveGroup;
        private Button cmdAddGroup;
        private System.Windows.Forms.ImageList imageList1;
        private Button cmdReturn;
        private Button cmdClose;
        /// <summary>
        /// 组别设置
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox3;
        private Button cmdRenameGroupType;
        private Button cmdRemoveGroupType;
        private Button cmdAddGroupType;
    }
}
