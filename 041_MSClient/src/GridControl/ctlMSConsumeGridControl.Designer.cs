namespace MS.Client.GridControl
{
    partial class ctlMSConsumeGridControl
    {
        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeMemberShipNo;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeCardID;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeMemberName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeConsumeTime;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeConsumeAmount;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeDiscountRate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeActualAmount;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeChecker;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeCreateDatetime;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeCreateUser;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeLastUpdateDatetime;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeLastUpdateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSConsumeMemberShipNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSConsumeCardID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSConsumeMemberName;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSConsumeConsumeTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMSConsumeConsumeAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMSConsumeDiscountRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMSConsumeActualAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSConsumeChecker;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSConsumeCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSConsumeCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSConsumeLastUpdateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSConsumeLastUpdateUser;

        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMSConsumeGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMSConsumeMemberShipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeConsumeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeConsumeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeDiscountRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeActualAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeChecker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMSConsumeMemberShipNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSConsumeCardID = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSConsumeMemberName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSConsumeConsumeTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSConsumeConsumeAmount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMSConsumeDiscountRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMSConsumeActualAmount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMSConsumeChecker = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSConsumeCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSConsumeCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSConsumeLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSConsumeLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeMemberShipNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeCardID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeMemberName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeConsumeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeConsumeAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeDiscountRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeActualAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeChecker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeLastUpdateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeLastUpdateUser)).BeginInit();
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
            this.GridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.GridControl.Location = new System.Drawing.Point(0, 22);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemMSConsumeMemberShipNo,
            this.repositoryitemMSConsumeCardID,
            this.repositoryitemMSConsumeMemberName,
            this.repositoryitemMSConsumeConsumeTime,
            this.repositoryitemMSConsumeConsumeAmount,
            this.repositoryitemMSConsumeDiscountRate,
            this.repositoryitemMSConsumeActualAmount,
            this.repositoryitemMSConsumeChecker,
            this.repositoryitemMSConsumeCreateDatetime,
            this.repositoryitemMSConsumeCreateUser,
            this.repositoryitemMSConsumeLastUpdateDatetime,
            this.repositoryitemMSConsumeLastUpdateUser});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMSConsumeMemberShipNo,
            this.gcolMSConsumeCardID,
            this.gcolMSConsumeMemberName,
            this.gcolMSConsumeConsumeTime,
            this.gcolMSConsumeConsumeAmount,
            this.gcolMSConsumeDiscountRate,
            this.gcolMSConsumeActualAmount,
            this.gcolMSConsumeChecker,
            this.gcolMSConsumeCreateDatetime,
            this.gcolMSConsumeCreateUser,
            this.gcolMSConsumeLastUpdateDatetime,
            this.gcolMSConsumeLastUpdateUser});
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
            // 
            // gcolMSConsumeMemberShipNo
            // 
            this.gcolMSConsumeMemberShipNo.Caption = "会员卡号";
            this.gcolMSConsumeMemberShipNo.Name = "gcolMSConsumeMemberShipNo";
            this.gcolMSConsumeMemberShipNo.ColumnEdit = this.repositoryitemMSConsumeMemberShipNo;
            this.gcolMSConsumeMemberShipNo.Visible = true;
            this.gcolMSConsumeMemberShipNo.FieldName = "MemberShipNo";
            this.gcolMSConsumeMemberShipNo.VisibleIndex = 1;
            // 
            // gcolMSConsumeCardID
            // 
            this.gcolMSConsumeCardID.Caption = "E卡号";
            this.gcolMSConsumeCardID.Name = "gcolMSConsumeCardID";
            this.gcolMSConsumeCardID.ColumnEdit = this.repositoryitemMSConsumeCardID;
            this.gcolMSConsumeCardID.Visible = true;
            this.gcolMSConsumeCardID.FieldName = "CardID";
            this.gcolMSConsumeCardID.VisibleIndex = 2;
            // 
            // gcolMSConsumeMemberName
            // 
            this.gcolMSConsumeMemberName.Caption = "姓名";
            this.gcolMSConsumeMemberName.Name = "gcolMSConsumeMemberName";
            this.gcolMSConsumeMemberName.ColumnEdit = this.repositoryitemMSConsumeMemberName;
            this.gcolMSConsumeMemberName.Visible = true;
            this.gcolMSConsumeMemberName.FieldName = "MemberName";
            this.gcolMSConsumeMemberName.VisibleIndex = 3;
            // 
            // gcolMSConsumeConsumeTime
            // 
            this.gcolMSConsumeConsumeTime.Caption = "消费时间";
            this.gcolMSConsumeConsumeTime.Name = "gcolMSConsumeConsumeTime";
            this.gcolMSConsumeConsumeTime.ColumnEdit = this.repositoryitemMSConsumeConsumeTime;
            this.gcolMSConsumeConsumeTime.Visible = true;
            this.gcolMSConsumeConsumeTime.FieldName = "ConsumeTime";
            this.gcolMSConsumeConsumeTime.VisibleIndex = 4;
            // 
            // gcolMSConsumeConsumeAmount
            // 
            this.gcolMSConsumeConsumeAmount.Caption = "消费金额";
            this.gcolMSConsumeConsumeAmount.Name = "gcolMSConsumeConsumeAmount";
            this.gcolMSConsumeConsumeAmount.ColumnEdit = this.repositoryitemMSConsumeConsumeAmount;
            this.gcolMSConsumeConsumeAmount.Visible = true;
            this.gcolMSConsumeConsumeAmount.FieldName = "ConsumeAmount";
            this.gcolMSConsumeConsumeAmount.VisibleIndex = 5;
            // 
            // gcolMSConsumeDiscountRate
            // 
            this.gcolMSConsumeDiscountRate.Caption = "折扣率";
            this.gcolMSConsumeDiscountRate.Name = "gcolMSConsumeDiscountRate";
            this.gcolMSConsumeDiscountRate.ColumnEdit = this.repositoryitemMSConsumeDiscountRate;
            this.gcolMSConsumeDiscountRate.Visible = true;
            this.gcolMSConsumeDiscountRate.FieldName = "DiscountRate";
            this.gcolMSConsumeDiscountRate.VisibleIndex = 6;
            // 
            // gcolMSConsumeActualAmount
            // 
            this.gcolMSConsumeActualAmount.Caption = "实收金额";
            this.gcolMSConsumeActualAmount.Name = "gcolMSConsumeActualAmount";
            this.gcolMSConsumeActualAmount.ColumnEdit = this.repositoryitemMSConsumeActualAmount;
            this.gcolMSConsumeActualAmount.Visible = true;
            this.gcolMSConsumeActualAmount.FieldName = "ActualAmount";
            this.gcolMSConsumeActualAmount.VisibleIndex = 7;
            // 
            // gcolMSConsumeChecker
            // 
            this.gcolMSConsumeChecker.Caption = "收银员";
            this.gcolMSConsumeChecker.Name = "gcolMSConsumeChecker";
            this.gcolMSConsumeChecker.ColumnEdit = this.repositoryitemMSConsumeChecker;
            this.gcolMSConsumeChecker.Visible = true;
            this.gcolMSConsumeChecker.FieldName = "Checker";
            this.gcolMSConsumeChecker.VisibleIndex = 8;
            // 
            // gcolMSConsumeCreateDatetime
            // 
            this.gcolMSConsumeCreateDatetime.Caption = "创建日期";
            this.gcolMSConsumeCreateDatetime.Name = "gcolMSConsumeCreateDatetime";
            this.gcolMSConsumeCreateDatetime.ColumnEdit = this.repositoryitemMSConsumeCreateDatetime;
            this.gcolMSConsumeCreateDatetime.Visible = true;
            this.gcolMSConsumeCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMSConsumeCreateDatetime.VisibleIndex = 9;
            // 
            // gcolMSConsumeCreateUser
            // 
            this.gcolMSConsumeCreateUser.Caption = "创建用户";
            this.gcolMSConsumeCreateUser.Name = "gcolMSConsumeCreateUser";
            this.gcolMSConsumeCreateUser.ColumnEdit = this.repositoryitemMSConsumeCreateUser;
            this.gcolMSConsumeCreateUser.Visible = true;
            this.gcolMSConsumeCreateUser.FieldName = "CreateUser";
            this.gcolMSConsumeCreateUser.VisibleIndex = 10;
            // 
            // gcolMSConsumeLastUpdateDatetime
            // 
            this.gcolMSConsumeLastUpdateDatetime.Caption = "修改日期";
            this.gcolMSConsumeLastUpdateDatetime.Name = "gcolMSConsumeLastUpdateDatetime";
            this.gcolMSConsumeLastUpdateDatetime.ColumnEdit = this.repositoryitemMSConsumeLastUpdateDatetime;
            this.gcolMSConsumeLastUpdateDatetime.Visible = true;
            this.gcolMSConsumeLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMSConsumeLastUpdateDatetime.VisibleIndex = 11;
            // 
            // gcolMSConsumeLastUpdateUser
            // 
            this.gcolMSConsumeLastUpdateUser.Caption = "修改用户";
            this.gcolMSConsumeLastUpdateUser.Name = "gcolMSConsumeLastUpdateUser";
            this.gcolMSConsumeLastUpdateUser.ColumnEdit = this.repositoryitemMSConsumeLastUpdateUser;
            this.gcolMSConsumeLastUpdateUser.Visible = true;
            this.gcolMSConsumeLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMSConsumeLastUpdateUser.VisibleIndex = 12;
            // 
            // repositoryitemMSConsumeMemberShipNo
            // 
            this.repositoryitemMSConsumeMemberShipNo.AutoHeight = false;
            this.repositoryitemMSConsumeMemberShipNo.Name = "repositoryitemMSConsumeMemberShipNo";
            // 
            // repositoryitemMSConsumeCardID
            // 
            this.repositoryitemMSConsumeCardID.AutoHeight = false;
            this.repositoryitemMSConsumeCardID.Name = "repositoryitemMSConsumeCardID";
            // 
            // repositoryitemMSConsumeMemberName
            // 
            this.repositoryitemMSConsumeMemberName.AutoHeight = false;
            this.repositoryitemMSConsumeMemberName.Name = "repositoryitemMSConsumeMemberName";
            // 
            // repositoryitemMSConsumeConsumeTime
            // 
            this.repositoryitemMSConsumeConsumeTime.AutoHeight = false;
            this.repositoryitemMSConsumeConsumeTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSConsumeConsumeTime.Name = "repositoryitemMSConsumeConsumeTime";
            // 
            // repositoryitemMSConsumeConsumeAmount
            // 
            this.repositoryitemMSConsumeConsumeAmount.AutoHeight = false;
            this.repositoryitemMSConsumeConsumeAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMSConsumeConsumeAmount.Name = "repositoryitemMSConsumeConsumeAmount";
            // 
            // repositoryitemMSConsumeDiscountRate
            // 
            this.repositoryitemMSConsumeDiscountRate.AutoHeight = false;
            this.repositoryitemMSConsumeDiscountRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMSConsumeDiscountRate.Name = "repositoryitemMSConsumeDiscountRate";
            // 
            // repositoryitemMSConsumeActualAmount
            // 
            this.repositoryitemMSConsumeActualAmount.AutoHeight = false;
            this.repositoryitemMSConsumeActualAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMSConsumeActualAmount.Name = "repositoryitemMSConsumeActualAmount";
            // 
            // repositoryitemMSConsumeChecker
            // 
            this.repositoryitemMSConsumeChecker.AutoHeight = false;
            this.repositoryitemMSConsumeChecker.Name = "repositoryitemMSConsumeChecker";
            // 
            // repositoryitemMSConsumeCreateDatetime
            // 
            this.repositoryitemMSConsumeCreateDatetime.AutoHeight = false;
            this.repositoryitemMSConsumeCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSConsumeCreateDatetime.Name = "repositoryitemMSConsumeCreateDatetime";
            // 
            // repositoryitemMSConsumeCreateUser
            // 
            this.repositoryitemMSConsumeCreateUser.AutoHeight = false;
            this.repositoryitemMSConsumeCreateUser.Name = "repositoryitemMSConsumeCreateUser";
            // 
            // repositoryitemMSConsumeLastUpdateDatetime
            // 
            this.repositoryitemMSConsumeLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMSConsumeLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSConsumeLastUpdateDatetime.Name = "repositoryitemMSConsumeLastUpdateDatetime";
            // 
            // repositoryitemMSConsumeLastUpdateUser
            // 
            this.repositoryitemMSConsumeLastUpdateUser.AutoHeight = false;
            this.repositoryitemMSConsumeLastUpdateUser.Name = "repositoryitemMSConsumeLastUpdateUser";
            // 
            // ctlMSConsumeGridControl
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlMSConsumeGridControl";
            this.Text = "消费记录列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeMemberShipNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeCardID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeMemberName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeConsumeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeConsumeAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeDiscountRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeActualAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeChecker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeLastUpdateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeLastUpdateUser)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
