namespace SOLBENO.Client.Price
{
    partial class frmListPricingStrategy
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridGroups = new DevExpress.XtraGrid.GridControl();
            this.viewGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtabProduct = new DevExpress.XtraTab.XtraTabPage();
            this.gridProdSpecial = new DevExpress.XtraGrid.GridControl();
            this.viewProdSpecial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbteOption = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rchkSwitchOn = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcboIncreaseType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rtxtIncrease = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rspiPrecision = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rcboBasicType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.panel2 = new ALLATRO.UI.Controls.Panel(this.components);
            this.cmdAllSwitchOff = new ALLATRO.UI.Controls.Button();
            this.cmdAllSwitchOn = new ALLATRO.UI.Controls.Button();
            this.cmdAddSpecial = new ALLATRO.UI.Controls.Button();
            this.xtabCompany = new DevExpress.XtraTab.XtraTabPage();
            this.gridCustomer = new DevExpress.XtraGrid.GridControl();
            this.viewCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCustomerSpecial = new DevExpress.XtraGrid.GridControl();
            this.viewCustomerSpecial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdRemoveAll = new ALLATRO.UI.Controls.Button();
            this.cmdRemoveCur = new ALLATRO.UI.Controls.Button();
            this.cmdGetCur = new ALLATRO.UI.Controls.Button();
            this.cmdGetAll = new ALLATRO.UI.Controls.Button();
            this.panel1 = new ALLATRO.UI.Controls.Panel(this.components);
            this.cmdAdd = new ALLATRO.UI.Controls.Button();
            this.cmdDelete = new ALLATRO.UI.Controls.Button();
            this.cmdSave = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.panelGroup = new ALLATRO.UI.Controls.Panel(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtSpecialDesc = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtFullCompanyName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.panel3 = new ALLATRO.UI.Controls.Panel(this.components);
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtabProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdSpecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProdSpecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbteOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkSwitchOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcboIncreaseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtIncrease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rspiPrecision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcboBasicType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.xtabCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomerSpecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomerSpecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGroup)).BeginInit();
            this.panelGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridGroups
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridGroups, false);
            this.AuthorizProvider.SetDescription(this.gridGroups, "");
            this.gridGroups.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridGroups.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.gridGroups, "66EC797C-8914-4AAF-A5C2-E6F29BDCDEE4");
            this.gridGroups.Location = new System.Drawing.Point(0, 0);
            this.gridGroups.MainView = this.viewGroups;
            this.gridGroups.Name = "gridGroups";
            this.AuthorizProvider.SetParent(this.gridGroups, "");
            this.gridGroups.Size = new System.Drawing.Size(230, 481);
            this.gridGroups.TabIndex = 3;
            this.gridGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewGroups});
            // 
            // viewGroups
            // 
            this.viewGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.viewGroups.GridControl = this.gridGroups;
            this.viewGroups.Name = "viewGroups";
            this.viewGroups.OptionsDetail.AllowZoomDetail = false;
            this.viewGroups.OptionsDetail.EnableMasterViewMode = false;
            this.viewGroups.OptionsDetail.ShowDetailTabs = false;
            this.viewGroups.OptionsView.ColumnAutoWidth = false;
            this.viewGroups.OptionsView.ShowDetailButtons = false;
            this.viewGroups.OptionsView.ShowGroupPanel = false;
            this.viewGroups.SynchronizeClones = false;
            this.viewGroups.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewGroups_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "价格策略";
            this.gridColumn1.FieldName = "SpecialDesc";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 206;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(236, 71);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtabProduct;
            this.xtraTabControl1.Size = new System.Drawing.Size(682, 291);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtabProduct,
            this.xtabCompany});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtabProduct
            // 
            this.xtabProduct.Controls.Add(this.gridProdSpecial);
            this.xtabProduct.Controls.Add(this.panel2);
            this.xtabProduct.Name = "xtabProduct";
            this.xtabProduct.Size = new System.Drawing.Size(673, 259);
            this.xtabProduct.Text = "产品策略";
            // 
            // gridProdSpecial
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridProdSpecial, false);
            this.AuthorizProvider.SetDescription(this.gridProdSpecial, "");
            this.gridProdSpecial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProdSpecial.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.gridProdSpecial, "2BBCE54D-EF87-489F-95D1-A3307AC551F5");
            this.gridProdSpecial.Location = new System.Drawing.Point(0, 0);
            this.gridProdSpecial.MainView = this.viewProdSpecial;
            this.gridProdSpecial.Name = "gridProdSpecial";
            this.AuthorizProvider.SetParent(this.gridProdSpecial, "");
            this.gridProdSpecial.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rcboBasicType,
            this.rspiPrecision,
            this.rcboIncreaseType,
            this.rtxtIncrease,
            this.rchkSwitchOn,
            this.rbteOption});
            this.gridProdSpecial.Size = new System.Drawing.Size(673, 224);
            this.gridProdSpecial.TabIndex = 4;
            this.gridProdSpecial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewProdSpecial});
            // 
            // viewProdSpecial
            // 
            this.viewProdSpecial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn2,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn5});
            this.viewProdSpecial.GridControl = this.gridProdSpecial;
            this.viewProdSpecial.Name = "viewProdSpecial";
            this.viewProdSpecial.OptionsDetail.AllowZoomDetail = false;
            this.viewProdSpecial.OptionsDetail.EnableMasterViewMode = false;
            this.viewProdSpecial.OptionsDetail.ShowDetailTabs = false;
            this.viewProdSpecial.OptionsView.ColumnAutoWidth = false;
            this.viewProdSpecial.OptionsView.ShowDetailButtons = false;
            this.viewProdSpecial.OptionsView.ShowGroupPanel = false;
            this.viewProdSpecial.SynchronizeClones = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "操作";
            this.gridColumn9.ColumnEdit = this.rbteOption;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 58;
            // 
            // rbteOption
            // 
            this.rbteOption.AutoHeight = false;
            this.rbteOption.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.rbteOption.Name = "rbteOption";
            this.rbteOption.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rbteOption.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbteOption_ButtonClick);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "启用";
            this.gridColumn10.ColumnEdit = this.rchkSwitchOn;
            this.gridColumn10.FieldName = "SwitchOn";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 61;
            // 
            // rchkSwitchOn
            // 
            this.rchkSwitchOn.AutoHeight = false;
            this.rchkSwitchOn.Name = "rchkSwitchOn";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "产品范围";
            this.gridColumn2.FieldName = "ProductPrefix";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 110;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "方式";
            this.gridColumn7.ColumnEdit = this.rcboIncreaseType;
            this.gridColumn7.FieldName = "ListModel";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 77;
            // 
            // rcboIncreaseType
            // 
            this.rcboIncreaseType.AutoHeight = false;
            this.rcboIncreaseType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcboIncreaseType.Items.AddRange(new object[] {
            "￥",
            "%"});
            this.rcboIncreaseType.Name = "rcboIncreaseType";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "幅度";
            this.gridColumn8.ColumnEdit = this.rtxtIncrease;
            this.gridColumn8.FieldName = "ListIncrease";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            this.gridColumn8.Width = 108;
            // 
            // rtxtIncrease
            // 
            this.rtxtIncrease.AutoHeight = false;
            this.rtxtIncrease.Mask.EditMask = "n0";
            this.rtxtIncrease.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rtxtIncrease.Name = "rtxtIncrease";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "精度";
            this.gridColumn5.ColumnEdit = this.rspiPrecision;
            this.gridColumn5.FieldName = "ListPrecision";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 72;
            // 
            // rspiPrecision
            // 
            this.rspiPrecision.AutoHeight = false;
            this.rspiPrecision.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rspiPrecision.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.rspiPrecision.Name = "rspiPrecision";
            // 
            // rcboBasicType
            // 
            this.rcboBasicType.AutoHeight = false;
            this.rcboBasicType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcboBasicType.Items.AddRange(new object[] {
            "进价"});
            this.rcboBasicType.Name = "rcboBasicType";
            this.rcboBasicType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdAllSwitchOff);
            this.panel2.Controls.Add(this.cmdAllSwitchOn);
            this.panel2.Controls.Add(this.cmdAddSpecial);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 224);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(673, 35);
            this.panel2.TabIndex = 7;
            this.panel2.Text = "panel2";
            // 
            // cmdAllSwitchOff
            // 
            this.cmdAllSwitchOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdAllSwitchOff, true);
            this.AuthorizProvider.SetDescription(this.cmdAllSwitchOff, "");
            this.AuthorizProvider.SetID(this.cmdAllSwitchOff, "4610896F-8D71-426F-88A0-01D2AE3834BA");
            this.cmdAllSwitchOff.Location = new System.Drawing.Point(260, 8);
            this.cmdAllSwitchOff.Name = "cmdAllSwitchOff";
            this.AuthorizProvider.SetParent(this.cmdAllSwitchOff, "");
            this.cmdAllSwitchOff.ReadOnly = false;
            this.cmdAllSwitchOff.RightEnable = true;
            this.cmdAllSwitchOff.Size = new System.Drawing.Size(110, 24);
            this.cmdAllSwitchOff.TabIndex = 5;
            this.cmdAllSwitchOff.Text = "使所有条目失效";
            this.cmdAllSwitchOff.Click += new System.EventHandler(this.cmdAllSwitchOff_Click);
            // 
            // cmdAllSwitchOn
            // 
            this.cmdAllSwitchOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdAllSwitchOn, true);
            this.AuthorizProvider.SetDescription(this.cmdAllSwitchOn, "");
            this.AuthorizProvider.SetID(this.cmdAllSwitchOn, "4610896F-8D71-426F-88A0-01D2AE3834BA");
            this.cmdAllSwitchOn.Location = new System.Drawing.Point(144, 8);
            this.cmdAllSwitchOn.Name = "cmdAllSwitchOn";
            this.AuthorizProvider.SetParent(this.cmdAllSwitchOn, "");
            this.cmdAllSwitchOn.ReadOnly = false;
            this.cmdAllSwitchOn.RightEnable = true;
            this.cmdAllSwitchOn.Size = new System.Drawing.Size(110, 24);
            this.cmdAllSwitchOn.TabIndex = 5;
            this.cmdAllSwitchOn.Text = "使所有条目生效";
            this.cmdAllSwitchOn.Click += new System.EventHandler(this.cmdAllSwitchOn_Click);
            // 
            // cmdAddSpecial
            // 
            this.cmdAddSpecial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdAddSpecial, true);
            this.AuthorizProvider.SetDescription(this.cmdAddSpecial, "");
            this.AuthorizProvider.SetID(this.cmdAddSpecial, "4610896F-8D71-426F-88A0-01D2AE3834BA");
            this.cmdAddSpecial.Location = new System.Drawing.Point(32, 8);
            this.cmdAddSpecial.Name = "cmdAddSpecial";
            this.AuthorizProvider.SetParent(this.cmdAddSpecial, "");
            this.cmdAddSpecial.ReadOnly = false;
            this.cmdAddSpecial.RightEnable = true;
            this.cmdAddSpecial.Size = new System.Drawing.Size(75, 24);
            this.cmdAddSpecial.TabIndex = 5;
            this.cmdAddSpecial.Text = "新增条目";
            this.cmdAddSpecial.Click += new System.EventHandler(this.cmdAddSpecial_Click);
            // 
            // xtabCompany
            // 
            this.xtabCompany.Controls.Add(this.gridCustomer);
            this.xtabCompany.Controls.Add(this.gridCustomerSpecial);
            this.xtabCompany.Controls.Add(this.cmdRemoveAll);
            this.xtabCompany.Controls.Add(this.cmdRemoveCur);
            this.xtabCompany.Controls.Add(this.cmdGetCur);
            this.xtabCompany.Controls.Add(this.cmdGetAll);
            this.xtabCompany.Controls.Add(this.panel1);
            this.xtabCompany.Name = "xtabCompany";
            this.xtabCompany.Size = new System.Drawing.Size(673, 259);
            this.xtabCompany.Text = "客户策略";
            // 
            // gridCustomer
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridCustomer, false);
            this.AuthorizProvider.SetDescription(this.gridCustomer, "");
            this.gridCustomer.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridCustomer.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.gridCustomer, "978C57F4-9ACA-4562-8591-ABF12F0BEEF7");
            this.gridCustomer.Location = new System.Drawing.Point(381, 35);
            this.gridCustomer.MainView = this.viewCustomer;
            this.gridCustomer.Name = "gridCustomer";
            this.AuthorizProvider.SetParent(this.gridCustomer, "");
            this.gridCustomer.Size = new System.Drawing.Size(292, 224);
            this.gridCustomer.TabIndex = 5;
            this.gridCustomer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCustomer});
            // 
            // viewCustomer
            // 
            this.viewCustomer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.viewCustomer.GridControl = this.gridCustomer;
            this.viewCustomer.Name = "viewCustomer";
            this.viewCustomer.OptionsDetail.AllowZoomDetail = false;
            this.viewCustomer.OptionsDetail.EnableMasterViewMode = false;
            this.viewCustomer.OptionsDetail.ShowDetailTabs = false;
            this.viewCustomer.OptionsView.ColumnAutoWidth = false;
            this.viewCustomer.OptionsView.ShowDetailButtons = false;
            this.viewCustomer.OptionsView.ShowGroupPanel = false;
            this.viewCustomer.SynchronizeClones = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "下属客户";
            this.gridColumn4.FieldName = "FullCompanyName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 255;
            // 
            // gridCustomerSpecial
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridCustomerSpecial, false);
            this.AuthorizProvider.SetDescription(this.gridCustomerSpecial, "");
            this.gridCustomerSpecial.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridCustomerSpecial.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.gridCustomerSpecial, "55B1B89D-2B31-4A7F-BF59-BF4989C3D24F");
            this.gridCustomerSpecial.Location = new System.Drawing.Point(0, 35);
            this.gridCustomerSpecial.MainView = this.viewCustomerSpecial;
            this.gridCustomerSpecial.Name = "gridCustomerSpecial";
            this.AuthorizProvider.SetParent(this.gridCustomerSpecial, "");
            this.gridCustomerSpecial.Size = new System.Drawing.Size(298, 224);
            this.gridCustomerSpecial.TabIndex = 4;
            this.gridCustomerSpecial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCustomerSpecial});
            // 
            // viewCustomerSpecial
            // 
            this.viewCustomerSpecial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3});
            this.viewCustomerSpecial.GridControl = this.gridCustomerSpecial;
            this.viewCustomerSpecial.Name = "viewCustomerSpecial";
            this.viewCustomerSpecial.OptionsDetail.AllowZoomDetail = false;
            this.viewCustomerSpecial.OptionsDetail.EnableMasterViewMode = false;
            this.viewCustomerSpecial.OptionsDetail.ShowDetailTabs = false;
            this.viewCustomerSpecial.OptionsView.ColumnAutoWidth = false;
            this.viewCustomerSpecial.OptionsView.ShowDetailButtons = false;
            this.viewCustomerSpecial.OptionsView.ShowGroupPanel = false;
            this.viewCustomerSpecial.SynchronizeClones = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "客户策略";
            this.gridColumn3.FieldName = "FullCompanyName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 274;
            // 
            // cmdRemoveAll
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdRemoveAll, true);
            this.AuthorizProvider.SetDescription(this.cmdRemoveAll, "");
            this.AuthorizProvider.SetID(this.cmdRemoveAll, "4610896F-8D71-426F-88A0-01D2AE3834BA");
            this.cmdRemoveAll.Location = new System.Drawing.Point(304, 218);
            this.cmdRemoveAll.Name = "cmdRemoveAll";
            this.AuthorizProvider.SetParent(this.cmdRemoveAll, "");
            this.cmdRemoveAll.ReadOnly = false;
            this.cmdRemoveAll.RightEnable = true;
            this.cmdRemoveAll.Size = new System.Drawing.Size(43, 38);
            this.cmdRemoveAll.TabIndex = 5;
            this.cmdRemoveAll.Text = ">>|";
            this.cmdRemoveAll.Click += new System.EventHandler(this.cmdRemoveAll_Click);
            // 
            // cmdRemoveCur
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdRemoveCur, true);
            this.AuthorizProvider.SetDescription(this.cmdRemoveCur, "");
            this.AuthorizProvider.SetID(this.cmdRemoveCur, "4610896F-8D71-426F-88A0-01D2AE3834BA");
            this.cmdRemoveCur.Location = new System.Drawing.Point(304, 174);
            this.cmdRemoveCur.Name = "cmdRemoveCur";
            this.AuthorizProvider.SetParent(this.cmdRemoveCur, "");
            this.cmdRemoveCur.ReadOnly = false;
            this.cmdRemoveCur.RightEnable = true;
            this.cmdRemoveCur.Size = new System.Drawing.Size(43, 38);
            this.cmdRemoveCur.TabIndex = 5;
            this.cmdRemoveCur.Text = ">>";
            this.cmdRemoveCur.Click += new System.EventHandler(this.cmdRemoveCur_Click);
            // 
            // cmdGetCur
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdGetCur, true);
            this.AuthorizProvider.SetDescription(this.cmdGetCur, "");
            this.AuthorizProvider.SetID(this.cmdGetCur, "4610896F-8D71-426F-88A0-01D2AE3834BA");
            this.cmdGetCur.Location = new System.Drawing.Point(304, 130);
            this.cmdGetCur.Name = "cmdGetCur";
            this.AuthorizProvider.SetParent(this.cmdGetCur, "");
            this.cmdGetCur.ReadOnly = false;
            this.cmdGetCur.RightEnable = true;
            this.cmdGetCur.Size = new System.Drawing.Size(43, 38);
            this.cmdGetCur.TabIndex = 5;
            this.cmdGetCur.Text = "<<";
            this.cmdGetCur.Click += new System.EventHandler(this.cmdGetCur_Click);
            // 
            // cmdGetAll
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdGetAll, true);
            this.AuthorizProvider.SetDescription(this.cmdGetAll, "");
            this.AuthorizProvider.SetID(this.cmdGetAll, "4610896F-8D71-426F-88A0-01D2AE3834BA");
            this.cmdGetAll.Location = new System.Drawing.Point(304, 86);
            this.cmdGetAll.Name = "cmdGetAll";
            this.AuthorizProvider.SetParent(this.cmdGetAll, "");
            this.cmdGetAll.ReadOnly = false;
            this.cmdGetAll.RightEnable = true;
            this.cmdGetAll.Size = new System.Drawing.Size(43, 38);
            this.cmdGetAll.TabIndex = 5;
            this.cmdGetAll.Text = " |<<";
            this.cmdGetAll.Click += new System.EventHandler(this.cmdGetAll_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(673, 35);
            this.panel1.TabIndex = 6;
            this.panel1.Text = "panel1";
            // 
            // cmdAdd
            // 
            this.cmdAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdAdd, true);
            this.AuthorizProvider.SetDescription(this.cmdAdd, "");
            this.AuthorizProvider.SetID(this.cmdAdd, "4610896F-8D71-426F-88A0-01D2AE3834BA");
            this.cmdAdd.Location = new System.Drawing.Point(249, 448);
            this.cmdAdd.Name = "cmdAdd";
            this.AuthorizProvider.SetParent(this.cmdAdd, "");
            this.cmdAdd.ReadOnly = false;
            this.cmdAdd.RightEnable = true;
            this.cmdAdd.Size = new System.Drawing.Size(75, 27);
            this.cmdAdd.TabIndex = 5;
            this.cmdAdd.Text = "新增策略";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdDelete, true);
            this.AuthorizProvider.SetDescription(this.cmdDelete, "");
            this.AuthorizProvider.SetID(this.cmdDelete, "4610896F-8D71-426F-88A0-01D2AE3834BA");
            this.cmdDelete.Location = new System.Drawing.Point(343, 448);
            this.cmdDelete.Name = "cmdDelete";
            this.AuthorizProvider.SetParent(this.cmdDelete, "");
            this.cmdDelete.ReadOnly = false;
            this.cmdDelete.RightEnable = true;
            this.cmdDelete.Size = new System.Drawing.Size(100, 27);
            this.cmdDelete.TabIndex = 5;
            this.cmdDelete.Text = "删除当前策略";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdSave, true);
            this.AuthorizProvider.SetDescription(this.cmdSave, "");
            this.AuthorizProvider.SetID(this.cmdSave, "4610896F-8D71-426F-88A0-01D2AE3834BA");
            this.cmdSave.Location = new System.Drawing.Point(449, 448);
            this.cmdSave.Name = "cmdSave";
            this.AuthorizProvider.SetParent(this.cmdSave, "");
            this.cmdSave.ReadOnly = false;
            this.cmdSave.RightEnable = true;
            this.cmdSave.Size = new System.Drawing.Size(117, 27);
            this.cmdSave.TabIndex = 5;
            this.cmdSave.Text = "保存当前策略";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "73A25F72-CC11-4CC7-BB4E-FFD78C6C646C");
            this.cmdClose.Location = new System.Drawing.Point(834, 448);
            this.cmdClose.Name = "cmdClose";
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(75, 27);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = " 关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // panelGroup
            // 
            this.panelGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGroup.Controls.Add(this.label2);
            this.panelGroup.Controls.Add(this.label1);
            this.panelGroup.Controls.Add(this.txtSpecialDesc);
            this.panelGroup.Controls.Add(this.txtFullCompanyName);
            this.panelGroup.Location = new System.Drawing.Point(237, 5);
            this.panelGroup.Name = "panelGroup";
            this.panelGroup.Size = new System.Drawing.Size(674, 60);
            this.panelGroup.TabIndex = 6;
            this.panelGroup.Text = "panel3";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "价格策略名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "制定公司/单位";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSpecialDesc
            // 
            this.txtSpecialDesc.AllowNullInput = true;
            this.txtSpecialDesc.EditMaskType = ALLATRO.UI.Controls.EditMaskType.String;
            this.txtSpecialDesc.EditValue = "";
            this.txtSpecialDesc.EnterMoveNextControl = true;
            this.txtSpecialDesc.Location = new System.Drawing.Point(137, 34);
            this.txtSpecialDesc.MaxLength = 0;
            this.txtSpecialDesc.Name = "txtSpecialDesc";
            this.txtSpecialDesc.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtSpecialDesc.ReadOnly = false;
            this.txtSpecialDesc.Size = new System.Drawing.Size(472, 21);
            this.txtSpecialDesc.TabIndex = 0;
            this.txtSpecialDesc.ValidateGroup = null;
            // 
            // txtFullCompanyName
            // 
            this.txtFullCompanyName.AllowNullInput = true;
            this.txtFullCompanyName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.String;
            this.txtFullCompanyName.EditValue = "";
            this.txtFullCompanyName.EnterMoveNextControl = true;
            this.txtFullCompanyName.Location = new System.Drawing.Point(137, 7);
            this.txtFullCompanyName.MaxLength = 0;
            this.txtFullCompanyName.Name = "txtFullCompanyName";
            this.txtFullCompanyName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtFullCompanyName.ReadOnly = false;
            this.txtFullCompanyName.Size = new System.Drawing.Size(472, 21);
            this.txtFullCompanyName.TabIndex = 0;
            this.txtFullCompanyName.ValidateGroup = null;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.label3);
            this.panel3.Location = new System.Drawing.Point(239, 363);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(678, 79);
            this.panel3.TabIndex = 7;
            this.panel3.Text = "panel3";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(2, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(674, 75);
            this.label3.TabIndex = 1;
            this.label3.Text = "客户价格策略主要是针对于个别特价的客户指定相应的批发价格策略。\r\n其加价基础价是当前价格的[商务价]:这里的[商务价]是指基础价格中已经在[底价]进行了加价的[商务价]\r\n价格的计算如下:\r\n1 .批发价: 如果 [方式]=[$],则 批发价=[商务价]+[增幅]/100;如果 [方式]=[%],则 批发价=[商务价]*([增幅]/100);";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmListPricingStrategy
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 481);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelGroup);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.gridGroups);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmListPricingStrategy";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "价格策略";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtabProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProdSpecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProdSpecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbteOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkSwitchOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcboIncreaseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtIncrease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rspiPrecision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcboBasicType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.xtabCompany.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomerSpecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomerSpecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGroup)).EndInit();
            this.panelGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGroups;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtabProduct;
        private DevExpress.XtraTab.XtraTabPage xtabCompany;
        private ALLATRO.UI.Controls.Button cmdAdd;
        private ALLATRO.UI.Controls.Button cmdDelete;
        private ALLATRO.UI.Controls.Button cmdSave;
        private ALLATRO.UI.Controls.Button cmdClose;
        private DevExpress.XtraGrid.GridControl gridProdSpecial;
        private DevExpress.XtraGrid.Views.Grid.GridView viewProdSpecial;
        private DevExpress.XtraGrid.GridControl gridCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.GridControl gridCustomerSpecial;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCustomerSpecial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private ALLATRO.UI.Controls.Button cmdRemoveAll;
        private ALLATRO.UI.Controls.Button cmdRemoveCur;
        private ALLATRO.UI.Controls.Button cmdGetCur;
        private ALLATRO.UI.Controls.Button cmdGetAll;
        private ALLATRO.UI.Controls.Panel panel1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rspiPrecision;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcboBasicType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcboIncreaseType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtIncrease;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbteOption;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rchkSwitchOn;
        private ALLATRO.UI.Controls.Panel panel2;
        private ALLATRO.UI.Controls.Panel panelGroup;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.TextEdit txtFullCompanyName;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.TextEdit txtSpecialDesc;
        private ALLATRO.UI.Controls.Button cmdAddSpecial;
        private ALLATRO.UI.Controls.Button cmdAllSwitchOff;
        private ALLATRO.UI.Controls.Button cmdAllSwitchOn;
        private ALLATRO.UI.Controls.Panel panel3;
        private ALLATRO.UI.Controls.Label label3;
    }
}
