namespace SYSATIX.Client.GridControl
{
    partial class ctlCDDictionaryTypeGridControl
    {
        private System.ComponentModel.IContainer components = null;

        public ctlCDDictionaryTypeGridControl()
        {
            InitializeComponent();
        }

        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ctlCDDictionaryTypeGridControl));

            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolCDDictionaryTypeCodeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDDictionaryTypeModelType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDDictionaryTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDDictionaryTypePrefix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDDictionaryTypeCodeLen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDDictionaryTypeIsFix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDDictionaryTypeRegularExpression = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDDictionaryTypeIsSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDDictionaryTypeRemark = new DevExpress.XtraGrid.Columns.GridColumn();

            this.repositoryitemCDDictionaryTypeCodeType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemCDDictionaryTypeModelType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemCDDictionaryTypeDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemCDDictionaryTypePrefix = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemCDDictionaryTypeCodeLen = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemCDDictionaryTypeIsFix = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemCDDictionaryTypeRegularExpression = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemCDDictionaryTypeIsSystem = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemCDDictionaryTypeRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();

            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeCodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeModelType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypePrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeCodeLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeIsFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeRegularExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeIsSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeRemark)).BeginInit();
            
            this.SuspendLayout();
            //
            // GridControl
            //
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.GridControl.EmbeddedNavigator.Name = "";
            this.GridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.GridControl.Location = new System.Drawing.Point(0, 22);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemCDDictionaryTypeCodeType,
            this.repositoryitemCDDictionaryTypeModelType,
            this.repositoryitemCDDictionaryTypeDescription,
            this.repositoryitemCDDictionaryTypePrefix,
            this.repositoryitemCDDictionaryTypeCodeLen,
            this.repositoryitemCDDictionaryTypeIsFix,
            this.repositoryitemCDDictionaryTypeRegularExpression,
            this.repositoryitemCDDictionaryTypeIsSystem,
            this.repositoryitemCDDictionaryTypeRemark});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            //
            // GridView
            //
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {            
            this.gcolCDDictionaryTypeCodeType,
            this.gcolCDDictionaryTypeModelType,
            this.gcolCDDictionaryTypeDescription,
            this.gcolCDDictionaryTypePrefix,
            this.gcolCDDictionaryTypeCodeLen,
            this.gcolCDDictionaryTypeIsFix,
            this.gcolCDDictionaryTypeRegularExpression,
            this.gcolCDDictionaryTypeIsSystem,
            this.gcolCDDictionaryTypeRemark});
            this.GridView.GridControl = this.GridControl;
            this.GridView.Name = "GridView";
            this.GridView.OptionsCustomization.AllowGroup = true;
            this.GridView.OptionsView.ShowAutoFilterRow = true;
            this.GridView.OptionsDetail.AllowZoomDetail = false;
            this.GridView.OptionsDetail.EnableMasterViewMode = false;
            this.GridView.OptionsDetail.ShowDetailTabs = false;
            this.GridView.OptionsView.ColumnAutoWidth = false;
            this.GridView.OptionsView.ShowDetailButtons = false;
            this.GridView.OptionsView.ShowGroupPanel = false;

            ////
            //// gcolCDDictionaryTypeCodeType
            ////
            this.gcolCDDictionaryTypeCodeType.Caption = "代码类型";
            this.gcolCDDictionaryTypeCodeType.Name = "gcolCDDictionaryTypeCodeType";
            this.gcolCDDictionaryTypeCodeType.ColumnEdit = this.repositoryitemCDDictionaryTypeCodeType;
            this.gcolCDDictionaryTypeCodeType.Visible = true;
            this.gcolCDDictionaryTypeCodeType.FieldName = "CodeType";
            this.gcolCDDictionaryTypeCodeType.VisibleIndex = 1;
            ////
            //// gcolModelType
            ////
            this.gcolCDDictionaryTypeModelType.Caption = "业务模块";
            this.gcolCDDictionaryTypeModelType.Name = "gcolCDDictionaryTypeModelType";
            this.gcolCDDictionaryTypeModelType.ColumnEdit = this.repositoryitemCDDictionaryTypeModelType;
            this.gcolCDDictionaryTypeModelType.Visible = true;
            this.gcolCDDictionaryTypeModelType.FieldName = "ModelType";
            this.gcolCDDictionaryTypeModelType.VisibleIndex = 2;
            ////
            //// gcolCDDictionaryTypeDescription
            ////
            this.gcolCDDictionaryTypeDescription.Caption = "描述";
            this.gcolCDDictionaryTypeDescription.Name = "gcolCDDictionaryTypeDescription";
            this.gcolCDDictionaryTypeDescription.ColumnEdit = this.repositoryitemCDDictionaryTypeDescription;
            this.gcolCDDictionaryTypeDescription.Visible = true;
            this.gcolCDDictionaryTypeDescription.FieldName = "Description";
            this.gcolCDDictionaryTypeDescription.VisibleIndex = 3;
            ////
            //// gcolCDDictionaryTypePrefix
            ////
            this.gcolCDDictionaryTypePrefix.Caption = "代码前缀";
            this.gcolCDDictionaryTypePrefix.Name = "gcolCDDictionaryTypePrefix";
            this.gcolCDDictionaryTypePrefix.ColumnEdit = this.repositoryitemCDDictionaryTypePrefix;
            this.gcolCDDictionaryTypePrefix.Visible = true;
            this.gcolCDDictionaryTypePrefix.FieldName = "Prefix";
            this.gcolCDDictionaryTypePrefix.VisibleIndex = 4;
            ////
            //// gcolCDDictionaryTypeCodeLen
            ////
            this.gcolCDDictionaryTypeCodeLen.Caption = "代码长度";
            this.gcolCDDictionaryTypeCodeLen.Name = "gcolCDDictionaryTypeCodeLen";
            this.gcolCDDictionaryTypeCodeLen.ColumnEdit = this.repositoryitemCDDictionaryTypeCodeLen;
            this.gcolCDDictionaryTypeCodeLen.Visible = true;
            this.gcolCDDictionaryTypeCodeLen.FieldName = "CodeLen";
            this.gcolCDDictionaryTypeCodeLen.VisibleIndex = 5;
            ////
            //// gcolCDDictionaryTypeIsFix
            ////
            this.gcolCDDictionaryTypeIsFix.Caption = "是否固定长度";
            this.gcolCDDictionaryTypeIsFix.Name = "gcolCDDictionaryTypeIsFix";
            this.gcolCDDictionaryTypeIsFix.ColumnEdit = this.repositoryitemCDDictionaryTypeIsFix;
            this.gcolCDDictionaryTypeIsFix.Visible = true;
            this.gcolCDDictionaryTypeIsFix.FieldName = "IsFix";
            this.gcolCDDictionaryTypeIsFix.VisibleIndex = 6;
            ////
            //// gcolCDDictionaryTypeRegularExpression
            ////
            this.gcolCDDictionaryTypeRegularExpression.Caption = "代码校验正则表达式";
            this.gcolCDDictionaryTypeRegularExpression.Name = "gcolCDDictionaryTypeRegularExpression";
            this.gcolCDDictionaryTypeRegularExpression.ColumnEdit = this.repositoryitemCDDictionaryTypeRegularExpression;
            this.gcolCDDictionaryTypeRegularExpression.Visible = true;
            this.gcolCDDictionaryTypeRegularExpression.FieldName = "RegularExpression";
            this.gcolCDDictionaryTypeRegularExpression.VisibleIndex = 7;
            ////
            //// gcolCDDictionaryTypeIsSystem
            ////
            this.gcolCDDictionaryTypeIsSystem.Caption = "是否为系统代码";
            this.gcolCDDictionaryTypeIsSystem.Name = "gcolCDDictionaryTypeIsSystem";
            this.gcolCDDictionaryTypeIsSystem.ColumnEdit = this.repositoryitemCDDictionaryTypeIsSystem;
            this.gcolCDDictionaryTypeIsSystem.Visible = true;
            this.gcolCDDictionaryTypeIsSystem.FieldName = "IsSystem";
            this.gcolCDDictionaryTypeIsSystem.VisibleIndex = 8;
            ////
            //// gcolCDDictionaryTypeRemark
            ////
            this.gcolCDDictionaryTypeRemark.Caption = "说明";
            this.gcolCDDictionaryTypeRemark.Name = "gcolCDDictionaryTypeRemark";
            this.gcolCDDictionaryTypeRemark.ColumnEdit = this.repositoryitemCDDictionaryTypeRemark;
            this.gcolCDDictionaryTypeRemark.Visible = true;
            this.gcolCDDictionaryTypeRemark.FieldName = "Remark";
            this.gcolCDDictionaryTypeRemark.VisibleIndex = 9;

            ////
            //// repositoryitemCDDictionaryTypeCodeType
            ////
            this.repositoryitemCDDictionaryTypeCodeType.AutoHeight = false;
            this.repositoryitemCDDictionaryTypeCodeType.Name = "repositoryitemCDDictionaryTypeCodeType";
            ////
            //// repositoryitemCDDictionaryTypeModelType
            ////
            this.repositoryitemCDDictionaryTypeModelType.AutoHeight = false;
            this.repositoryitemCDDictionaryTypeModelType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCDDictionaryTypeModelType.Name = "repositoryitemCDDictionaryTypeModelType";
            this.repositoryitemCDDictionaryTypeModelType.NullText = "";
            ////
            //// repositoryitemCDDictionaryTypeDescription
            ////
            this.repositoryitemCDDictionaryTypeDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCDDictionaryTypeDescription.Name = "repositoryitemCDDictionaryTypeDescription";
            ////
            //// repositoryitemCDDictionaryTypePrefix
            ////
            this.repositoryitemCDDictionaryTypePrefix.AutoHeight = false;
            this.repositoryitemCDDictionaryTypePrefix.Name = "repositoryitemCDDictionaryTypePrefix";
            ////
            //// repositoryitemCDDictionaryTypeCodeLen
            ////
            this.repositoryitemCDDictionaryTypeCodeLen.AutoHeight = false;
            this.repositoryitemCDDictionaryTypeCodeLen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemCDDictionaryTypeCodeLen.Name = "repositoryitemCDDictionaryTypeCodeLen";
            ////
            //// repositoryitemCDDictionaryTypeIsFix
            ////
            this.repositoryitemCDDictionaryTypeIsFix.AutoHeight = false;
            this.repositoryitemCDDictionaryTypeIsFix.Name = "repositoryitemCDDictionaryTypeIsFix";
            ////
            //// repositoryitemCDDictionaryTypeRegularExpression
            ////
            this.repositoryitemCDDictionaryTypeRegularExpression.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCDDictionaryTypeRegularExpression.Name = "repositoryitemCDDictionaryTypeRegularExpression";
            ////
            //// repositoryitemCDDictionaryTypeIsSystem
            ////
            this.repositoryitemCDDictionaryTypeIsSystem.AutoHeight = false;
            this.repositoryitemCDDictionaryTypeIsSystem.Name = "repositoryitemCDDictionaryTypeIsSystem";
            ////
            //// repositoryitemCDDictionaryTypeRemark
            ////
            this.repositoryitemCDDictionaryTypeRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCDDictionaryTypeRemark.Name = "repositoryitemCDDictionaryTypeRemark";
            

            //
            // AuthorizProvider
            //

            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);


            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlCDDictionaryTypeGridControl";
            this.Text = "代码类型定义列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeCodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeModelType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypePrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeCodeLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeIsFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeRegularExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeIsSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeRemark)).EndInit();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeCodeType;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeModelType;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeDescription;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypePrefix;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeCodeLen;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeIsFix;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeRegularExpression;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeIsSystem;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDDictionaryTypeCodeType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemCDDictionaryTypeModelType;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDDictionaryTypeDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDDictionaryTypePrefix;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemCDDictionaryTypeCodeLen;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemCDDictionaryTypeIsFix;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDDictionaryTypeRegularExpression;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemCDDictionaryTypeIsSystem;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDDictionaryTypeRemark;

        private bool enableEdit = false;
        public bool EnableEdit
        {
            get { return this.enableEdit; }
            set { this.enableEdit = value; }
        }
    }
}
