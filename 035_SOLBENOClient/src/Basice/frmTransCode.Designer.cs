namespace SOLBENO.Client.Basice
{
    partial class frmTransCode
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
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
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSOLBENOTransTransCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOTransTransCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolSOLBENOTransTransName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOTransTransName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOTransTransCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOTransTransName)).BeginInit();
            this.SuspendLayout();
            this.panel2.Location = new System.Drawing.Point(0, 26);
            this.panel2.Size = new System.Drawing.Size(580, 32);
            AuthorizProvider.SetAuthorizable(this.Pager, false);
            AuthorizProvider.SetDescription(this.Pager, "");
            AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(576, 28);
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Location = new System.Drawing.Point(0, 58);
            this.panelControl2.Size = new System.Drawing.Size(580, 342);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            this.panel1.Location = new System.Drawing.Point(2, 315);
            this.panel1.Size = new System.Drawing.Size(576, 25);
            AuthorizProvider.SetAuthorizable(this.gridControl, false);
            AuthorizProvider.SetDescription(this.gridControl, "");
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
            AuthorizProvider.SetID(this.gridControl, "7E3555B7-AF23-424C-BECB-FB9368932CA1");
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            AuthorizProvider.SetParent(this.gridControl, "");
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemSOLBENOTransTransCode,
            this.repositoryitemSOLBENOTransTransName});
            this.gridControl.Size = new System.Drawing.Size(576, 313);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSOLBENOTransTransCode,
            this.gcolSOLBENOTransTransName});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.ShowDetailTabs = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcolSOLBENOTransTransCode
            // 
            this.gcolSOLBENOTransTransCode.Caption = "借贷方式";
            this.gcolSOLBENOTransTransCode.ColumnEdit = this.repositoryitemSOLBENOTransTransCode;
            this.gcolSOLBENOTransTransCode.FieldName = "TransCode";
            this.gcolSOLBENOTransTransCode.Name = "gcolSOLBENOTransTransCode";
            this.gcolSOLBENOTransTransCode.Visible = true;
            this.gcolSOLBENOTransTransCode.VisibleIndex = 0;
            this.gcolSOLBENOTransTransCode.Width = 182;
            // 
            // repositoryitemSOLBENOTransTransCode
            // 
            this.repositoryitemSOLBENOTransTransCode.AutoHeight = false;
            this.repositoryitemSOLBENOTransTransCode.Name = "repositoryitemSOLBENOTransTransCode";
            // 
            // gcolSOLBENOTransTransName
            // 
            this.gcolSOLBENOTransTransName.Caption = "描述";
            this.gcolSOLBENOTransTransName.ColumnEdit = this.repositoryitemSOLBENOTransTransName;
            this.gcolSOLBENOTransTransName.FieldName = "TransName";
            this.gcolSOLBENOTransTransName.Name = "gcolSOLBENOTransTransName";
            this.gcolSOLBENOTransTransName.Visible = true;
            this.gcolSOLBENOTransTransName.VisibleIndex = 1;
            this.gcolSOLBENOTransTransName.Width = 516;
            // 
            // repositoryitemSOLBENOTransTransName
            // 
            this.repositoryitemSOLBENOTransTransName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOTransTransName.Name = "repositoryitemSOLBENOTransTransName";
            this.AllowEdit = true;
            this.AllowShowEditor = false;
            this.AllowShowNewItemRow = true;
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoSave = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BaritemAdvancedVisibility = false;
            this.BaritemCopyVisibility = false;
            this.BaritemNewVisibility = false;
            this.BaritemOpenVisibility = false;
            this.ClientSize = new System.Drawing.Size(580, 400);
            AuthorizProvider.SetDescription(this, "查看");
            this.GridControl = this.gridControl;
            AuthorizProvider.SetID(this, "BF340642-56B8-4ABB-A4A6-63C02E76DBE7");
            this.MainView = this.gridView;
            this.Name = "frmTransCode";
            AuthorizProvider.SetParent(this, "");
            this.Text = "借贷方式";
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOTransTransCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOTransTransName)).EndInit();
            this.ResumeLayout(false);

        }
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOTransTransCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOTransTransName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSOLBENOTransTransCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemSOLBENOTransTransName;

        #endregion
    }
}
