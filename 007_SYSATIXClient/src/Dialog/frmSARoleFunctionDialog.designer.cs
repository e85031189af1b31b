using System;
namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// Form Class for the "角色功能" table
    /// </summary>
    public class frmSARoleFunctionDialog : ALLATRO.UI.SearchDialog3
    {
        protected override System.Type CollectionType 
        {
            get 
            {
                return typeof(ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.SARoleFunction>);
            }
        }

        #region Constructors

        /// <summary>
        /// Form Constructor
        /// </summary>
        public frmSARoleFunctionDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion


        #region Control Global Variables

        private DevExpress.XtraGrid.GridControl grcSARoleFunction;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSARoleFunction;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFunctionId;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRoleCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRoleName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFunctionName;
        private System.ComponentModel.IContainer components = null;
        #endregion

		#region Dispose Method
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

		#endregion

		#region Control Designer Code
		/// <summary>
		/// Form Initializer
		/// </summary>
		protected virtual void InitializeComponent()
        {
            this.grcSARoleFunction = new DevExpress.XtraGrid.GridControl();
            this.grvSARoleFunction = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFunctionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRoleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRoleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFunctionName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSARoleFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSARoleFunction)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcSARoleFunction);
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
            // grcSARoleFunction
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcSARoleFunction, false);
            this.AuthorizProvider.SetDescription(this.grcSARoleFunction, "");
            this.grcSARoleFunction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcSARoleFunction.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcSARoleFunction, "A318E7F3-DB61-49B1-8481-07AA2B4CF4A5");
            this.grcSARoleFunction.Location = new System.Drawing.Point(2, 2);
            this.grcSARoleFunction.MainView = this.grvSARoleFunction;
            this.grcSARoleFunction.Name = "grcSARoleFunction";
            this.AuthorizProvider.SetParent(this.grcSARoleFunction, "");
            this.grcSARoleFunction.Size = new System.Drawing.Size(612, 232);
            this.grcSARoleFunction.TabIndex = 0;
            this.grcSARoleFunction.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSARoleFunction});
            // 
            // grvSARoleFunction
            // 
            this.grvSARoleFunction.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolFunctionId,
            this.gcolRoleCode,
            this.gcolRoleName,
            this.gcolFunctionName});
            this.grvSARoleFunction.GridControl = this.grcSARoleFunction;
            this.grvSARoleFunction.Name = "grvSARoleFunction";
            this.grvSARoleFunction.OptionsDetail.AllowZoomDetail = false;
            this.grvSARoleFunction.OptionsDetail.EnableMasterViewMode = false;
            this.grvSARoleFunction.OptionsDetail.ShowDetailTabs = false;
            this.grvSARoleFunction.OptionsView.ColumnAutoWidth = false;
            this.grvSARoleFunction.OptionsView.ShowAutoFilterRow = true;
            this.grvSARoleFunction.OptionsView.ShowDetailButtons = false;
            this.grvSARoleFunction.OptionsView.ShowGroupPanel = false;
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
            // gcolFunctionId
            // 
            this.gcolFunctionId.Caption = "功能编码";
            this.gcolFunctionId.FieldName = "FunctionId";
            this.gcolFunctionId.Name = "gcolFunctionId";
            this.gcolFunctionId.OptionsColumn.ReadOnly = true;
            this.gcolFunctionId.Visible = true;
            this.gcolFunctionId.VisibleIndex = 1;
            // 
            // gcolRoleCode
            // 
            this.gcolRoleCode.Caption = "角色代码";
            this.gcolRoleCode.FieldName = "RoleCode";
            this.gcolRoleCode.Name = "gcolRoleCode";
            this.gcolRoleCode.OptionsColumn.ReadOnly = true;
            this.gcolRoleCode.Visible = true;
            this.gcolRoleCode.VisibleIndex = 2;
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
            // gcolFunctionName
            // 
            this.gcolFunctionName.Caption = "功能描述";
            this.gcolFunctionName.FieldName = "FunctionName";
            this.gcolFunctionName.Name = "gcolFunctionName";
            this.gcolFunctionName.OptionsColumn.ReadOnly = true;
            this.gcolFunctionName.Visible = true;
            this.gcolFunctionName.VisibleIndex = 4;
            // 
            // frmSARoleFunctionDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcSARoleFunction;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvSARoleFunction;
            this.Name = "frmSARoleFunctionDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "角色功能";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSARoleFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSARoleFunction)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
    }
}
