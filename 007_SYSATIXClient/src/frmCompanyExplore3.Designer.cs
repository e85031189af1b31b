namespace SYSATIX.Client
{
    partial class frmCompanyExplore3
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

        #region Windows Form Designer generated code

        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanyExplore3));
            this.panel1 = new ALLATRO.UI.Controls.Panel(this.components);
            this.cmbFilter = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.cmdRefresh = new ALLATRO.UI.Controls.Button();
            this.cmdNew = new ALLATRO.UI.Controls.Button();
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.searchProcess = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchProcess.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbFilter);
            this.panel1.Controls.Add(this.cmdRefresh);
            this.panel1.Controls.Add(this.cmdNew);
            this.panel1.Controls.Add(this.cmdCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 585);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(996, 39);
            this.panel1.TabIndex = 34;
            this.panel1.Text = "panel1";
            // 
            // cmbFilter
            // 
            this.cmbFilter.AllowNullInput = true;
            this.cmbFilter.EditValue = "显示所有";
            this.cmbFilter.EnterMoveNextControl = true;
            this.cmbFilter.Location = new System.Drawing.Point(5, 6);
            this.cmbFilter.MaxLength = 0;
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbFilter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.cmbFilter.Properties.Appearance.Options.UseFont = true;
            this.cmbFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFilter.Properties.Items.AddRange(new object[] {
            "显示所有",
            "仅销售单位",
            "仅服务单位"});
            this.cmbFilter.ReadOnly = false;
            this.cmbFilter.Size = new System.Drawing.Size(83, 24);
            this.cmbFilter.TabIndex = 2;
            this.cmbFilter.ValidateGroup = null;
            this.cmbFilter.SelectedIndexChanged += new System.EventHandler(this.cmbFilter_SelectedIndexChanged);
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdRefresh, false);
            this.AuthorizProvider.SetDescription(this.cmdRefresh, "");
            this.AuthorizProvider.SetID(this.cmdRefresh, "A7AD7D14-E3A1-4AC1-8903-0459BA54C46B");
            this.cmdRefresh.Location = new System.Drawing.Point(94, 3);
            this.cmdRefresh.Name = "cmdRefresh";
            this.AuthorizProvider.SetParent(this.cmdRefresh, "");
            this.cmdRefresh.ReadOnly = false;
            this.cmdRefresh.RightEnable = true;
            this.cmdRefresh.Size = new System.Drawing.Size(80, 31);
            this.cmdRefresh.TabIndex = 1;
            this.cmdRefresh.Text = "刷新数据";
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdNew, true);
            this.AuthorizProvider.SetDescription(this.cmdNew, "");
            this.AuthorizProvider.SetID(this.cmdNew, "F41AED5F-E83B-487B-B4DF-51B8F1E766C7");
            this.cmdNew.Location = new System.Drawing.Point(180, 3);
            this.cmdNew.Name = "cmdNew";
            this.AuthorizProvider.SetParent(this.cmdNew, "");
            this.cmdNew.ReadOnly = false;
            this.cmdNew.RightEnable = true;
            this.cmdNew.Size = new System.Drawing.Size(99, 31);
            this.cmdNew.TabIndex = 1;
            this.cmdNew.Text = "新增下属单位";
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdCancel, true);
            this.AuthorizProvider.SetDescription(this.cmdCancel, "取消服务项目");
            this.AuthorizProvider.SetID(this.cmdCancel, "21ACCCEE-24F9-4C15-92EC-C3F036522299");
            this.cmdCancel.Location = new System.Drawing.Point(895, 10);
            this.cmdCancel.Name = "cmdCancel";
            this.AuthorizProvider.SetParent(this.cmdCancel, "0FAD32D8-51E0-4FE0-BFDC-7B597F355624");
            this.cmdCancel.ReadOnly = false;
            this.cmdCancel.RightEnable = true;
            this.cmdCancel.Size = new System.Drawing.Size(75, 24);
            this.cmdCancel.TabIndex = 0;
            this.cmdCancel.Text = "关闭";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeList1);
            this.splitContainerControl1.Panel1.Controls.Add(this.searchProcess);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(996, 585);
            this.splitContainerControl1.SplitterPosition = 397;
            this.splitContainerControl1.TabIndex = 37;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeList1
            // 
            this.AuthorizProvider.SetAuthorizable(this.treeList1, false);
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2});
            this.AuthorizProvider.SetDescription(this.treeList1, "");
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AuthorizProvider.SetID(this.treeList1, "445888B8-AF7B-4655-9BC0-5C0629352996");
            this.treeList1.KeyFieldName = "Unit";
            this.treeList1.Location = new System.Drawing.Point(0, 18);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.DragNodes = true;
            this.AuthorizProvider.SetParent(this.treeList1, "");
            this.treeList1.ParentFieldName = "Parent";
            this.treeList1.SelectImageList = this.imageList1;
            this.treeList1.Size = new System.Drawing.Size(393, 563);
            this.treeList1.TabIndex = 39;
            this.treeList1.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeList1_NodeCellStyle);
            this.treeList1.DragOver += new System.Windows.Forms.DragEventHandler(this.treeList1_DragOver);
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.treeList1.DragObjectStart += new DevExpress.XtraTreeList.DragObjectStartEventHandler(this.treeList1_DragObjectStart);
            this.treeList1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeList1_DragDrop);
            this.treeList1.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.treeList1_GetSelectImage);
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "单位名称";
            this.treeListColumn2.FieldName = "UnitName";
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
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Home");
            this.imageList1.Images.SetKeyName(1, "Region");
            this.imageList1.Images.SetKeyName(2, "Company");
            this.imageList1.Images.SetKeyName(3, "Office");
            this.imageList1.Images.SetKeyName(4, "Employees");
            // 
            // searchProcess
            // 
            this.searchProcess.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchProcess.EditValue = 0;
            this.searchProcess.Location = new System.Drawing.Point(0, 0);
            this.searchProcess.Name = "searchProcess";
            this.searchProcess.Size = new System.Drawing.Size(393, 18);
            this.searchProcess.TabIndex = 38;
            // 
            // frmCompanyExplore3
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(996, 624);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panel1);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "B901F361-1F15-41BC-AA05-4772FA20DEAC");
            this.Name = "frmCompanyExplore3";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "分销商资料";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchProcess.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ALLATRO.UI.Controls.Panel panel1;
        private ALLATRO.UI.Controls.Button cmdCancel;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl searchProcess;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private ALLATRO.UI.Controls.Button cmdNew;
        private ALLATRO.UI.Controls.Button cmdRefresh;
        private System.Windows.Forms.ImageList imageList1;
        private ALLATRO.UI.Controls.ComboBox cmbFilter;
    }
}
