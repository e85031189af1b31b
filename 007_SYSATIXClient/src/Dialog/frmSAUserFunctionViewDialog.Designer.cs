namespace SYSATIX.Client.Dialog
{
    partial class frmSAUserFunctionViewDialog : ALLATRO.UI.SearchDialog3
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
            this.grcSAUserFunctionView = new DevExpress.XtraGrid.GridControl();
            this.grvSAUserFunctionView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFunctionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFunctionName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSAUserFunctionView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSAUserFunctionView)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcSAUserFunctionView);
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
            // grcSAUserFunctionView
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcSAUserFunctionView, false);
            this.AuthorizProvider.SetDescription(this.grcSAUserFunctionView, "");
            this.grcSAUserFunctionView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcSAUserFunctionView.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcSAUserFunctionView, "80C487D8-52E3-4AA8-BE4E-32AC95AEB4C7");
            this.grcSAUserFunctionView.Location = new System.Drawing.Point(2, 2);
            this.grcSAUserFunctionView.MainView = this.grvSAUserFunctionView;
            this.grcSAUserFunctionView.Name = "grcSAUserFunctionView";
            this.AuthorizProvider.SetParent(this.grcSAUserFunctionView, "");
            this.grcSAUserFunctionView.Size = new System.Drawing.Size(612, 232);
            this.grcSAUserFunctionView.TabIndex = 0;
            this.grcSAUserFunctionView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSAUserFunctionView});
            this.grcSAUserFunctionView.Click += new System.EventHandler(this.grcSAUserFunctionView_Click);
            // 
            // grvSAUserFunctionView
            // 
            this.grvSAUserFunctionView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolUserCode,
            this.gcolFunctionId,
            this.gcolFunctionName});
            this.grvSAUserFunctionView.GridControl = this.grcSAUserFunctionView;
            this.grvSAUserFunctionView.Name = "grvSAUserFunctionView";
            this.grvSAUserFunctionView.OptionsDetail.AllowZoomDetail = false;
            this.grvSAUserFunctionView.OptionsDetail.EnableMasterViewMode = false;
            this.grvSAUserFunctionView.OptionsDetail.ShowDetailTabs = false;
            this.grvSAUserFunctionView.OptionsView.ColumnAutoWidth = false;
            this.grvSAUserFunctionView.OptionsView.ShowAutoFilterRow = true;
            this.grvSAUserFunctionView.OptionsView.ShowDetailButtons = false;
            this.grvSAUserFunctionView.OptionsView.ShowGroupPanel = false;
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
            // gcolUserCode
            // 
            this.gcolUserCode.Caption = "用户代码";
            this.gcolUserCode.FieldName = "UserCode";
            this.gcolUserCode.Name = "gcolUserCode";
            this.gcolUserCode.OptionsColumn.ReadOnly = true;
            this.gcolUserCode.Visible = true;
            this.gcolUserCode.VisibleIndex = 1;
            // 
            // gcolFunctionId
            // 
            this.gcolFunctionId.Caption = "功能编码";
            this.gcolFunctionId.FieldName = "FunctionId";
            this.gcolFunctionId.Name = "gcolFunctionId";
            this.gcolFunctionId.OptionsColumn.ReadOnly = true;
            this.gcolFunctionId.Visible = true;
            this.gcolFunctionId.VisibleIndex = 2;
            // 
            // gcolFunctionName
            // 
            this.gcolFunctionName.Caption = "功能描述";
            this.gcolFunctionName.FieldName = "FunctionName";
            this.gcolFunctionName.Name = "gcolFunctionName";
            this.gcolFunctionName.OptionsColumn.ReadOnly = true;
            this.gcolFunctionName.Visible = true;
            this.gcolFunctionName.VisibleIndex = 3;
            // 
            // frmSAUserFunctionViewDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcSAUserFunctionView;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvSAUserFunctionView;
            this.Name = "frmSAUserFunctionViewDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "用户功能列表";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSAUserFunctionView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSAUserFunctionView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grcSAUserFunctionView;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSAUserFunctionView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFunctionId;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFunctionName;
    }
}
