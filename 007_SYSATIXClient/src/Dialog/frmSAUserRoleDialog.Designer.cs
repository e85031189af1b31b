namespace SYSATIX.Client.Dialog
{
    partial class frmSAUserRoleDialog : ALLATRO.UI.SearchDialog3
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

        #region Component Designer generated code

        /// <summary>
        /// 请线不要更改 此方法的具体内容
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcSAUserRole = new DevExpress.XtraGrid.GridControl();
            this.grvSAUserRole = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRoleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRoleName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSAUserRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSAUserRole)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Size = new System.Drawing.Size(616, 32);
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(612, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grcSAUserRole);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(616, 236);
            // 
            // linkLabel1
            // 
            this.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            this.AuthorizProvider.SetDescription(this.linkLabel1, "");
            this.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            this.AuthorizProvider.SetParent(this.linkLabel1, "");
            // 
            // cmdMoveUp
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
            this.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
            this.AuthorizProvider.SetParent(this.cmdMoveUp, "");
            // 
            // cmdMoveDown
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
            this.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
            this.AuthorizProvider.SetParent(this.cmdMoveDown, "");
            // 
            // grcSAUserRole
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcSAUserRole, false);
            this.AuthorizProvider.SetDescription(this.grcSAUserRole, "");
            this.grcSAUserRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcSAUserRole.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcSAUserRole, "18D314BC-7BD3-4AA0-809F-E97FACE60954");
            this.grcSAUserRole.Location = new System.Drawing.Point(2, 2);
            this.grcSAUserRole.MainView = this.grvSAUserRole;
            this.grcSAUserRole.Name = "grcSAUserRole";
            this.AuthorizProvider.SetParent(this.grcSAUserRole, "");
            this.grcSAUserRole.Size = new System.Drawing.Size(612, 232);
            this.grcSAUserRole.TabIndex = 0;
            this.grcSAUserRole.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSAUserRole});
            // 
            // grvSAUserRole
            // 
            this.grvSAUserRole.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolRoleCode,
            this.gcolUserCode,
            this.gcolRoleName});
            this.grvSAUserRole.GridControl = this.grcSAUserRole;
            this.grvSAUserRole.Name = "grvSAUserRole";
            this.grvSAUserRole.OptionsDetail.AllowZoomDetail = false;
            this.grvSAUserRole.OptionsDetail.EnableMasterViewMode = false;
            this.grvSAUserRole.OptionsDetail.ShowDetailTabs = false;
            this.grvSAUserRole.OptionsView.ColumnAutoWidth = false;
            this.grvSAUserRole.OptionsView.ShowAutoFilterRow = true;
            this.grvSAUserRole.OptionsView.ShowDetailButtons = false;
            this.grvSAUserRole.OptionsView.ShowGroupPanel = false;
            // 
            // gcolSelection
            // 
            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            // 
            // gcolRoleCode
            // 
            this.gcolRoleCode.Caption = "角色代码";
            this.gcolRoleCode.FieldName = "RoleCode";
            this.gcolRoleCode.Name = "gcolRoleCode";
            this.gcolRoleCode.OptionsColumn.ReadOnly = true;
            this.gcolRoleCode.Visible = true;
            this.gcolRoleCode.VisibleIndex = 1;
            // 
            // gcolUserCode
            // 
            this.gcolUserCode.Caption = "用户代码";
            this.gcolUserCode.FieldName = "UserCode";
            this.gcolUserCode.Name = "gcolUserCode";
            this.gcolUserCode.OptionsColumn.ReadOnly = true;
            this.gcolUserCode.Visible = true;
            this.gcolUserCode.VisibleIndex = 2;
            // 
            // gcolRoleName
            // 
            this.gcolRoleName.Caption = "角色名称";
            this.gcolRoleName.FieldName = "RoleName";
            this.gcolRoleName.Name = "gcolRoleName";
            this.gcolRoleName.OptionsColumn.ReadOnly = true;
            this.gcolRoleName.Visible = true;
            this.gcolRoleName.VisibleIndex = 3;
            // 
            // frmSAUserRoleDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcSAUserRole;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvSAUserRole;
            this.Name = "frmSAUserRoleDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "用户角色";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSAUserRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSAUserRole)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grcSAUserRole;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSAUserRole;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRoleCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRoleName;
    }
}
