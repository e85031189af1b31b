namespace SYSATIX.Client.Grid
{
    public partial class frmWHWarehouseGrid : ALLATRO.UI.TableEdite
    {
        #region 字段

        private bool enableEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHWarehouseFax;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHWarehouseShortName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemWHWarehouseIsDefault;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHWarehouseContacter;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHWarehouseTel;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemWHWarehouseAutoSlotNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemWHWarehouseAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHWarehouseStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHWarehouseExternalCode;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseWarehouseCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseExternalCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseWarehouseType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseTurnoverRate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseShortName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseIsDefault;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseContacter;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseTel;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseFax;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseMail;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseAutoSlotNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHWarehouseWarehouseCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemWHWarehouseCompany;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemWHWarehouseWarehouseType;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemWHWarehouseTurnoverRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemWHWarehouseMail;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造器

        public frmWHWarehouseGrid()
        {
            InitializeComponent();
            CollectionType = typeof(ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.WHWarehouse>);
        }

        #endregion

        #region 属性

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        #endregion

        #region 方法

        protected override void OnLoadEx(System.EventArgs e)
        {
            base.OnLoadEx(e);
            gridControl.DoubleClick += gridControl_DoubleClick;
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.Dealer1Provider), repositoryitemWHWarehouseCompany, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDWarehouseTypeViewProvider), repositoryitemWHWarehouseWarehouseType, true, true);
        }

        /// <summary>
        /// 释放所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为true；否则为false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null) components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWHWarehouseGrid));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolWHWarehouseWarehouseCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseExternalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseWarehouseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseTurnoverRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseContacter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseAutoSlotNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemWHWarehouseWarehouseCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemWHWarehouseCompany = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemWHWarehouseExternalCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemWHWarehouseWarehouseType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemWHWarehouseTurnoverRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemWHWarehouseShortName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemWHWarehouseIsDefault = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemWHWarehouseAddress = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemWHWarehouseContacter = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemWHWarehouseTel = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemWHWarehouseFax = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemWHWarehouseMail = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemWHWarehouseAutoSlotNumber = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemWHWarehouseStatus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseWarehouseCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseExternalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseWarehouseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseTurnoverRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseIsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseContacter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseAutoSlotNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseStatus)).BeginInit();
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
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.gridControl.Location = new System.Drawing.Point(0, 22);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemWHWarehouseWarehouseCode,
            this.repositoryitemWHWarehouseCompany,
            this.repositoryitemWHWarehouseExternalCode,
            this.repositoryitemWHWarehouseWarehouseType,
            this.repositoryitemWHWarehouseTurnoverRate,
            this.repositoryitemWHWarehouseShortName,
            this.repositoryitemWHWarehouseIsDefault,
            this.repositoryitemWHWarehouseAddress,
            this.repositoryitemWHWarehouseContacter,
            this.repositoryitemWHWarehouseTel,
            this.repositoryitemWHWarehouseFax,
            this.repositoryitemWHWarehouseMail,
            this.repositoryitemWHWarehouseAutoSlotNumber,
            this.repositoryitemWHWarehouseStatus});
            this.gridControl.Size = new System.Drawing.Size(895, 322);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolWHWarehouseWarehouseCode,
            this.gcolWHWarehouseCompany,
            this.gcolWHWarehouseExternalCode,
            this.gcolWHWarehouseWarehouseType,
            this.gcolWHWarehouseTurnoverRate,
            this.gcolWHWarehouseShortName,
            this.gcolWHWarehouseIsDefault,
            this.gcolWHWarehouseAddress,
            this.gcolWHWarehouseContacter,
            this.gcolWHWarehouseTel,
            this.gcolWHWarehouseFax,
            this.gcolWHWarehouseMail,
            this.gcolWHWarehouseAutoSlotNumber,
            this.gcolWHWarehouseStatus});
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
            // gcolWHWarehouseWarehouseCode
            // 
            this.gcolWHWarehouseWarehouseCode.Caption = "仓库编码";
            this.gcolWHWarehouseWarehouseCode.Name = "gcolWHWarehouseWarehouseCode";
            this.gcolWHWarehouseWarehouseCode.ColumnEdit = this.repositoryitemWHWarehouseWarehouseCode;
            this.gcolWHWarehouseWarehouseCode.Visible = true;
            this.gcolWHWarehouseWarehouseCode.FieldName = "WarehouseCode";
            this.gcolWHWarehouseWarehouseCode.VisibleIndex = 1;
            // 
            // gcolWHWarehouseCompany
            // 
            this.gcolWHWarehouseCompany.Caption = "所属公司";
            this.gcolWHWarehouseCompany.Name = "gcolWHWarehouseCompany";
            this.gcolWHWarehouseCompany.ColumnEdit = this.repositoryitemWHWarehouseCompany;
            this.gcolWHWarehouseCompany.Visible = true;
            this.gcolWHWarehouseCompany.FieldName = "Company";
            this.gcolWHWarehouseCompany.VisibleIndex = 2;
            // 
            // gcolWHWarehouseExternalCode
            // 
            this.gcolWHWarehouseExternalCode.Caption = "外部编码";
            this.gcolWHWarehouseExternalCode.Name = "gcolWHWarehouseExternalCode";
            this.gcolWHWarehouseExternalCode.ColumnEdit = this.repositoryitemWHWarehouseExternalCode;
            this.gcolWHWarehouseExternalCode.Visible = true;
            this.gcolWHWarehouseExternalCode.FieldName = "ExternalCode";
            this.gcolWHWarehouseExternalCode.VisibleIndex = 3;
            // 
            // gcolWHWarehouseWarehouseType
            // 
            this.gcolWHWarehouseWarehouseType.Caption = "仓库类型";
            this.gcolWHWarehouseWarehouseType.Name = "gcolWHWarehouseWarehouseType";
            this.gcolWHWarehouseWarehouseType.ColumnEdit = this.repositoryitemWHWarehouseWarehouseType;
            this.gcolWHWarehouseWarehouseType.Visible = true;
            this.gcolWHWarehouseWarehouseType.FieldName = "WarehouseType";
            this.gcolWHWarehouseWarehouseType.VisibleIndex = 4;
            // 
            // gcolWHWarehouseTurnoverRate
            // 
            this.gcolWHWarehouseTurnoverRate.Caption = "库存周转率";
            this.gcolWHWarehouseTurnoverRate.Name = "gcolWHWarehouseTurnoverRate";
            this.gcolWHWarehouseTurnoverRate.ColumnEdit = this.repositoryitemWHWarehouseTurnoverRate;
            this.gcolWHWarehouseTurnoverRate.Visible = true;
            this.gcolWHWarehouseTurnoverRate.FieldName = "TurnoverRate";
            this.gcolWHWarehouseTurnoverRate.VisibleIndex = 5;
            // 
            // gcolWHWarehouseShortName
            // 
            this.gcolWHWarehouseShortName.Caption = "简称";
            this.gcolWHWarehouseShortName.Name = "gcolWHWarehouseShortName";
            this.gcolWHWarehouseShortName.ColumnEdit = this.repositoryitemWHWarehouseShortName;
            this.gcolWHWarehouseShortName.Visible = true;
            this.gcolWHWarehouseShortName.FieldName = "ShortName";
            this.gcolWHWarehouseShortName.VisibleIndex = 6;
            // 
            // gcolWHWarehouseIsDefault
            // 
            this.gcolWHWarehouseIsDefault.Caption = "是缺省仓库";
            this.gcolWHWarehouseIsDefault.Name = "gcolWHWarehouseIsDefault";
            this.gcolWHWarehouseIsDefault.ColumnEdit = this.repositoryitemWHWarehouseIsDefault;
            this.gcolWHWarehouseIsDefault.Visible = true;
            this.gcolWHWarehouseIsDefault.FieldName = "IsDefault";
            this.gcolWHWarehouseIsDefault.VisibleIndex = 7;
            // 
            // gcolWHWarehouseAddress
            // 
            this.gcolWHWarehouseAddress.Caption = "仓库地址";
            this.gcolWHWarehouseAddress.Name = "gcolWHWarehouseAddress";
            this.gcolWHWarehouseAddress.ColumnEdit = this.repositoryitemWHWarehouseAddress;
            this.gcolWHWarehouseAddress.Visible = true;
            this.gcolWHWarehouseAddress.FieldName = "Address";
            this.gcolWHWarehouseAddress.VisibleIndex = 8;
            // 
            // gcolWHWarehouseContacter
            // 
            this.gcolWHWarehouseContacter.Caption = "联系人";
            this.gcolWHWarehouseContacter.Name = "gcolWHWarehouseContacter";
            this.gcolWHWarehouseContacter.ColumnEdit = this.repositoryitemWHWarehouseContacter;
            this.gcolWHWarehouseContacter.Visible = true;
            this.gcolWHWarehouseContacter.FieldName = "Contacter";
            this.gcolWHWarehouseContacter.VisibleIndex = 9;
            // 
            // gcolWHWarehouseTel
            // 
            this.gcolWHWarehouseTel.Caption = "联系电话";
            this.gcolWHWarehouseTel.Name = "gcolWHWarehouseTel";
            this.gcolWHWarehouseTel.ColumnEdit = this.repositoryitemWHWarehouseTel;
            this.gcolWHWarehouseTel.Visible = true;
            this.gcolWHWarehouseTel.FieldName = "Tel";
            this.gcolWHWarehouseTel.VisibleIndex = 10;
            // 
            // gcolWHWarehouseFax
            // 
            this.gcolWHWarehouseFax.Caption = "传真";
            this.gcolWHWarehouseFax.Name = "gcolWHWarehouseFax";
            this.gcolWHWarehouseFax.ColumnEdit = this.repositoryitemWHWarehouseFax;
            this.gcolWHWarehouseFax.Visible = true;
            this.gcolWHWarehouseFax.FieldName = "Fax";
            this.gcolWHWarehouseFax.VisibleIndex = 11;
            // 
            // gcolWHWarehouseMail
            // 
            this.gcolWHWarehouseMail.Caption = "邮件";
            this.gcolWHWarehouseMail.Name = "gcolWHWarehouseMail";
            this.gcolWHWarehouseMail.ColumnEdit = this.repositoryitemWHWarehouseMail;
            this.gcolWHWarehouseMail.Visible = true;
            this.gcolWHWarehouseMail.FieldName = "Mail";
            this.gcolWHWarehouseMail.VisibleIndex = 12;
            // 
            // gcolWHWarehouseAutoSlotNumber
            // 
            this.gcolWHWarehouseAutoSlotNumber.Caption = "库位自动编码";
            this.gcolWHWarehouseAutoSlotNumber.Name = "gcolWHWarehouseAutoSlotNumber";
            this.gcolWHWarehouseAutoSlotNumber.ColumnEdit = this.repositoryitemWHWarehouseAutoSlotNumber;
            this.gcolWHWarehouseAutoSlotNumber.Visible = true;
            this.gcolWHWarehouseAutoSlotNumber.FieldName = "AutoSlotNumber";
            this.gcolWHWarehouseAutoSlotNumber.VisibleIndex = 13;
            // 
            // gcolWHWarehouseStatus
            // 
            this.gcolWHWarehouseStatus.Caption = "状态";
            this.gcolWHWarehouseStatus.Name = "gcolWHWarehouseStatus";
            this.gcolWHWarehouseStatus.ColumnEdit = this.repositoryitemWHWarehouseStatus;
            this.gcolWHWarehouseStatus.Visible = true;
            this.gcolWHWarehouseStatus.FieldName = "Status";
            this.gcolWHWarehouseStatus.VisibleIndex = 14;
            // 
            // repositoryitemWHWarehouseWarehouseCode
            // 
            this.repositoryitemWHWarehouseWarehouseCode.AutoHeight = false;
            this.repositoryitemWHWarehouseWarehouseCode.Name = "repositoryitemWHWarehouseWarehouseCode";
            // 
            // repositoryitemWHWarehouseCompany
            // 
            this.repositoryitemWHWarehouseCompany.AutoHeight = false;
            this.repositoryitemWHWarehouseCompany.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemWHWarehouseCompany.Name = "repositoryitemWHWarehouseCompany";
            this.repositoryitemWHWarehouseCompany.NullText = "";
            // 
            // repositoryitemWHWarehouseExternalCode
            // 
            this.repositoryitemWHWarehouseExternalCode.AutoHeight = false;
            this.repositoryitemWHWarehouseExternalCode.Name = "repositoryitemWHWarehouseExternalCode";
            // 
            // repositoryitemWHWarehouseWarehouseType
            // 
            this.repositoryitemWHWarehouseWarehouseType.AutoHeight = false;
            this.repositoryitemWHWarehouseWarehouseType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemWHWarehouseWarehouseType.Name = "repositoryitemWHWarehouseWarehouseType";
            this.repositoryitemWHWarehouseWarehouseType.NullText = "";
            // 
            // repositoryitemWHWarehouseTurnoverRate
            // 
            this.repositoryitemWHWarehouseTurnoverRate.AutoHeight = false;
            this.repositoryitemWHWarehouseTurnoverRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemWHWarehouseTurnoverRate.Name = "repositoryitemWHWarehouseTurnoverRate";
            // 
            // repositoryitemWHWarehouseShortName
            // 
            this.repositoryitemWHWarehouseShortName.AutoHeight = false;
            this.repositoryitemWHWarehouseShortName.Name = "repositoryitemWHWarehouseShortName";
            // 
            // repositoryitemWHWarehouseIsDefault
            // 
            this.repositoryitemWHWarehouseIsDefault.AutoHeight = false;
            this.repositoryitemWHWarehouseIsDefault.Name = "repositoryitemWHWarehouseIsDefault";
            // 
            // repositoryitemWHWarehouseAddress
            // 
            this.repositoryitemWHWarehouseAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemWHWarehouseAddress.Name = "repositoryitemWHWarehouseAddress";
            // 
            // repositoryitemWHWarehouseContacter
            // 
            this.repositoryitemWHWarehouseContacter.AutoHeight = false;
            this.repositoryitemWHWarehouseContacter.Name = "repositoryitemWHWarehouseContacter";
            // 
            // repositoryitemWHWarehouseTel
            // 
            this.repositoryitemWHWarehouseTel.AutoHeight = false;
            this.repositoryitemWHWarehouseTel.Name = "repositoryitemWHWarehouseTel";
            // 
            // repositoryitemWHWarehouseFax
            // 
            this.repositoryitemWHWarehouseFax.AutoHeight = false;
            this.repositoryitemWHWarehouseFax.Name = "repositoryitemWHWarehouseFax";
            // 
            // repositoryitemWHWarehouseMail
            // 
            this.repositoryitemWHWarehouseMail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemWHWarehouseMail.Name = "repositoryitemWHWarehouseMail";
            // 
            // repositoryitemWHWarehouseAutoSlotNumber
            // 
            this.repositoryitemWHWarehouseAutoSlotNumber.AutoHeight = false;
            this.repositoryitemWHWarehouseAutoSlotNumber.Name = "repositoryitemWHWarehouseAutoSlotNumber";
            // 
            // repositoryitemWHWarehouseStatus
            // 
            this.repositoryitemWHWarehouseStatus.AutoHeight = false;
            this.repositoryitemWHWarehouseStatus.Name = "repositoryitemWHWarehouseStatus";
            // 
            // frmWHWarehouseGrid
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.GridControl = this.gridControl;
            this.MainView = this.gridView;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "frmWHWarehouseGrid";
            this.Text = "仓库资料列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseWarehouseCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseExternalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseWarehouseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseTurnoverRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseIsDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseContacter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseAutoSlotNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
