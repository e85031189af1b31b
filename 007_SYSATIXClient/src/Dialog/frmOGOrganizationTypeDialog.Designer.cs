namespace SYSATIX.Client.Dialog {
	public class frmOGOrganizationTypeDialog : ALLATRO.UI.SearchDialog3 {
		private DevExpress.XtraGrid.GridControl grcOGOrganizationType;
		private DevExpress.XtraGrid.Views.Grid.GridView grvOGOrganizationType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOrganizationType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public frmOGOrganizationTypeDialog()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.grcOGOrganizationType = new DevExpress.XtraGrid.GridControl();
            this.grvOGOrganizationType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOrganizationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGOrganizationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGOrganizationType)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Size = new System.Drawing.Size(616, 32);
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(612, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grcOGOrganizationType);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(616, 236);
            this.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            this.AuthorizProvider.SetDescription(this.linkLabel1, "");
            this.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            this.AuthorizProvider.SetParent(this.linkLabel1, "");
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
            this.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
            this.AuthorizProvider.SetParent(this.cmdMoveUp, "");
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
            this.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
            this.AuthorizProvider.SetParent(this.cmdMoveDown, "");
            // 
            // grcOGOrganizationType
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcOGOrganizationType, false);
            this.AuthorizProvider.SetDescription(this.grcOGOrganizationType, "");
            this.grcOGOrganizationType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcOGOrganizationType.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcOGOrganizationType, "9C92860B-8ACB-4C73-9DB0-6128DA5D003F");
            this.grcOGOrganizationType.Location = new System.Drawing.Point(2, 2);
            this.grcOGOrganizationType.MainView = this.grvOGOrganizationType;
            this.grcOGOrganizationType.Name = "grcOGOrganizationType";
            this.AuthorizProvider.SetParent(this.grcOGOrganizationType, "");
            this.grcOGOrganizationType.Size = new System.Drawing.Size(612, 232);
            this.grcOGOrganizationType.TabIndex = 0;
            this.grcOGOrganizationType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOGOrganizationType});
            // 
            // grvOGOrganizationType
            // 
            this.grvOGOrganizationType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolOrganizationType,
            this.gcolDescription});
            this.grvOGOrganizationType.GridControl = this.grcOGOrganizationType;
            this.grvOGOrganizationType.Name = "grvOGOrganizationType";
            this.grvOGOrganizationType.OptionsDetail.AllowZoomDetail = false;
            this.grvOGOrganizationType.OptionsDetail.EnableMasterViewMode = false;
            this.grvOGOrganizationType.OptionsDetail.ShowDetailTabs = false;
            this.grvOGOrganizationType.OptionsView.ColumnAutoWidth = false;
            this.grvOGOrganizationType.OptionsView.ShowAutoFilterRow = true;
            this.grvOGOrganizationType.OptionsView.ShowDetailButtons = false;
            this.grvOGOrganizationType.OptionsView.ShowGroupPanel = false;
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
            // gcolOrganizationType
            // 
            this.gcolOrganizationType.Caption = "客户类型";
            this.gcolOrganizationType.FieldName = "OrganizationType";
            this.gcolOrganizationType.Name = "gcolOrganizationType";
            this.gcolOrganizationType.OptionsColumn.ReadOnly = true;
            this.gcolOrganizationType.Visible = true;
            this.gcolOrganizationType.VisibleIndex = 1;
            // 
            // gcolDescription
            // 
            this.gcolDescription.Caption = "描述";
            this.gcolDescription.FieldName = "Description";
            this.gcolDescription.Name = "gcolDescription";
            this.gcolDescription.OptionsColumn.ReadOnly = true;
            this.gcolDescription.Visible = true;
            this.gcolDescription.VisibleIndex = 2;
            // 
            // frmOGOrganizationTypeDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcOGOrganizationType;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvOGOrganizationType;
            this.Name = "frmOGOrganizationTypeDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "经销商类型";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGOrganizationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGOrganizationType)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		protected override System.Type CollectionType
		{
			get
			{
				return typeof(ALLATRO.Persistence.PersistenceCollection<PRIROLOR.Entity.OGOrganizationType>);
			}
		}
	}
}
