namespace SYSATIX.Client {
    partial class frmMTTorlalioColorGrid {

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region WinForm 设计器生成代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected virtual void InitializeComponent() {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMTTorlalioColorColorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioColorColorCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolMTTorlalioColorTorlalioColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioColorTorlalioColor = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.gcolMTTorlalioColorCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioColorCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolMTTorlalioColorCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioColorCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcolMTTorlalioColorLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioColorLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolMTTorlalioColorLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioColorLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorColorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorTorlalioColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorLastUpdateDatetime)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Size = new System.Drawing.Size(688, 32);
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(684, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Location = new System.Drawing.Point(0, 57);
            this.panelControl2.Size = new System.Drawing.Size(688, 343);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(2, 316);
            this.panel1.Size = new System.Drawing.Size(684, 25);
            // 
            // gridControl
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridControl, false);
            this.AuthorizProvider.SetDescription(this.gridControl, "");
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl.EmbeddedNavigator
            // 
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
            this.AuthorizProvider.SetID(this.gridControl, "07F21C10-954A-4D65-9A9D-0A88B9C13E0B");
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.AuthorizProvider.SetParent(this.gridControl, "");
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemMTTorlalioColorColorCode,
            this.repositoryitemMTTorlalioColorTorlalioColor,
            this.repositoryitemMTTorlalioColorCreateUser,
            this.repositoryitemMTTorlalioColorCreateDatetime,
            this.repositoryitemMTTorlalioColorLastUpdateUser,
            this.repositoryitemMTTorlalioColorLastUpdateDatetime});
            this.gridControl.Size = new System.Drawing.Size(684, 314);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioColorColorCode,
            this.gcolMTTorlalioColorTorlalioColor,
            this.gcolMTTorlalioColorCreateUser,
            this.gcolMTTorlalioColorCreateDatetime,
            this.gcolMTTorlalioColorLastUpdateUser,
            this.gcolMTTorlalioColorLastUpdateDatetime});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.ShowDetailTabs = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcolMTTorlalioColorColorCode
            // 
            this.gcolMTTorlalioColorColorCode.Caption = "颜色代码";
            this.gcolMTTorlalioColorColorCode.ColumnEdit = this.repositoryitemMTTorlalioColorColorCode;
            this.gcolMTTorlalioColorColorCode.FieldName = "ColorCode";
            this.gcolMTTorlalioColorColorCode.Name = "gcolMTTorlalioColorColorCode";
            this.gcolMTTorlalioColorColorCode.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioColorColorCode.Visible = true;
            this.gcolMTTorlalioColorColorCode.VisibleIndex = 0;
            // 
            // repositoryitemMTTorlalioColorColorCode
            // 
            this.repositoryitemMTTorlalioColorColorCode.AutoHeight = false;
            this.repositoryitemMTTorlalioColorColorCode.Name = "repositoryitemMTTorlalioColorColorCode";
            // 
            // gcolMTTorlalioColorTorlalioColor
            // 
            this.gcolMTTorlalioColorTorlalioColor.Caption = "颜色";
            this.gcolMTTorlalioColorTorlalioColor.ColumnEdit = this.repositoryitemMTTorlalioColorTorlalioColor;
            this.gcolMTTorlalioColorTorlalioColor.FieldName = "TorlalioColor";
            this.gcolMTTorlalioColorTorlalioColor.Name = "gcolMTTorlalioColorTorlalioColor";
            this.gcolMTTorlalioColorTorlalioColor.Visible = true;
            this.gcolMTTorlalioColorTorlalioColor.VisibleIndex = 1;
            this.gcolMTTorlalioColorTorlalioColor.Width = 317;
            // 
            // repositoryitemMTTorlalioColorTorlalioColor
            // 
            this.repositoryitemMTTorlalioColorTorlalioColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioColorTorlalioColor.Name = "repositoryitemMTTorlalioColorTorlalioColor";
            // 
            // gcolMTTorlalioColorCreateUser
            // 
            this.gcolMTTorlalioColorCreateUser.Caption = "创建用户";
            this.gcolMTTorlalioColorCreateUser.ColumnEdit = this.repositoryitemMTTorlalioColorCreateUser;
            this.gcolMTTorlalioColorCreateUser.FieldName = "CreateUser";
            this.gcolMTTorlalioColorCreateUser.Name = "gcolMTTorlalioColorCreateUser";
            this.gcolMTTorlalioColorCreateUser.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioColorCreateUser.Visible = true;
            this.gcolMTTorlalioColorCreateUser.VisibleIndex = 2;
            // 
            // repositoryitemMTTorlalioColorCreateUser
            // 
            this.repositoryitemMTTorlalioColorCreateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioColorCreateUser.Name = "repositoryitemMTTorlalioColorCreateUser";
            // 
            // gcolMTTorlalioColorCreateDatetime
            // 
            this.gcolMTTorlalioColorCreateDatetime.Caption = "创建日期";
            this.gcolMTTorlalioColorCreateDatetime.ColumnEdit = this.repositoryitemMTTorlalioColorCreateDatetime;
            this.gcolMTTorlalioColorCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMTTorlalioColorCreateDatetime.Name = "gcolMTTorlalioColorCreateDatetime";
            this.gcolMTTorlalioColorCreateDatetime.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioColorCreateDatetime.Visible = true;
            this.gcolMTTorlalioColorCreateDatetime.VisibleIndex = 3;
            // 
            // repositoryitemMTTorlalioColorCreateDatetime
            // 
            this.repositoryitemMTTorlalioColorCreateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioColorCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioColorCreateDatetime.Name = "repositoryitemMTTorlalioColorCreateDatetime";
            // 
            // gcolMTTorlalioColorLastUpdateUser
            // 
            this.gcolMTTorlalioColorLastUpdateUser.Caption = "修改用户";
            this.gcolMTTorlalioColorLastUpdateUser.ColumnEdit = this.repositoryitemMTTorlalioColorLastUpdateUser;
            this.gcolMTTorlalioColorLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMTTorlalioColorLastUpdateUser.Name = "gcolMTTorlalioColorLastUpdateUser";
            this.gcolMTTorlalioColorLastUpdateUser.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioColorLastUpdateUser.Visible = true;
            this.gcolMTTorlalioColorLastUpdateUser.VisibleIndex = 4;
            // 
            // repositoryitemMTTorlalioColorLastUpdateUser
            // 
            this.repositoryitemMTTorlalioColorLastUpdateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioColorLastUpdateUser.Name = "repositoryitemMTTorlalioColorLastUpdateUser";
            // 
            // gcolMTTorlalioColorLastUpdateDatetime
            // 
            this.gcolMTTorlalioColorLastUpdateDatetime.Caption = "修改日期";
            this.gcolMTTorlalioColorLastUpdateDatetime.ColumnEdit = this.repositoryitemMTTorlalioColorLastUpdateDatetime;
            this.gcolMTTorlalioColorLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMTTorlalioColorLastUpdateDatetime.Name = "gcolMTTorlalioColorLastUpdateDatetime";
            this.gcolMTTorlalioColorLastUpdateDatetime.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioColorLastUpdateDatetime.Visible = true;
            this.gcolMTTorlalioColorLastUpdateDatetime.VisibleIndex = 5;
            // 
            // repositoryitemMTTorlalioColorLastUpdateDatetime
            // 
            this.repositoryitemMTTorlalioColorLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioColorLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioColorLastUpdateDatetime.Name = "repositoryitemMTTorlalioColorLastUpdateDatetime";
            // 
            // frmMTTorlalioColorGrid
            // 
            this.AllowEdit = true;
            this.AllowShowEditor = false;
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(688, 400);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.GridControl = this.gridControl;
            this.AuthorizProvider.SetID(this, "2D33ADB9-7786-40F0-B021-7C2447D835B2");
            this.MainView = this.gridView;
            this.Name = "frmMTTorlalioColorGrid";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "摩托车颜色列表";
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorColorCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorTorlalioColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorLastUpdateDatetime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorColorCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorTorlalioColor;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorCreateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorLastUpdateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorLastUpdateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioColorColorCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioColorTorlalioColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioColorCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioColorCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioColorLastUpdateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioColorLastUpdateDatetime;
    }
}
