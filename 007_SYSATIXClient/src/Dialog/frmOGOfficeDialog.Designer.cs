namespace SYSATIX.Client.Dialog {
	public class frmOGOfficeDialog : ALLATRO.UI.SearchDialog3 {
		private DevExpress.XtraGrid.GridControl grcOGOffice;
		private DevExpress.XtraGrid.Views.Grid.GridView grvOGOffice;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
		private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOfficeCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOfficeName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolShortName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSuperOfficeCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOfficeType;
		private DevExpress.XtraGrid.Columns.GridColumn gcolManager;
		private DevExpress.XtraGrid.Columns.GridColumn gcolFunctions;
		private DevExpress.XtraGrid.Columns.GridColumn gcolAddress;
		private DevExpress.XtraGrid.Columns.GridColumn gcolPostalCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolContactName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolContactTitle;
		private DevExpress.XtraGrid.Columns.GridColumn gcolPhone;
		private DevExpress.XtraGrid.Columns.GridColumn gcolFax;
		private DevExpress.XtraGrid.Columns.GridColumn gcolRemark;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public frmOGOfficeDialog()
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
            this.grcOGOffice = new DevExpress.XtraGrid.GridControl();
            this.grvOGOffice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOfficeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOfficeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSuperOfficeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOfficeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFunctions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPostalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolContactTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGOffice)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcOGOffice);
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
            // grcOGOffice
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcOGOffice, false);
            this.AuthorizProvider.SetDescription(this.grcOGOffice, "");
            this.grcOGOffice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcOGOffice.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcOGOffice, "427C9025-E93A-4CB7-A479-12F040CF0837");
            this.grcOGOffice.Location = new System.Drawing.Point(2, 2);
            this.grcOGOffice.MainView = this.grvOGOffice;
            this.grcOGOffice.Name = "grcOGOffice";
            this.AuthorizProvider.SetParent(this.grcOGOffice, "");
            this.grcOGOffice.Size = new System.Drawing.Size(612, 232);
            this.grcOGOffice.TabIndex = 0;
            this.grcOGOffice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOGOffice});
            // 
            // grvOGOffice
            // 
            this.grvOGOffice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolCompanyCode,
            this.gcolOfficeCode,
            this.gcolOfficeName,
            this.gcolShortName,
            this.gcolSuperOfficeCode,
            this.gcolOfficeType,
            this.gcolManager,
            this.gcolFunctions,
            this.gcolAddress,
            this.gcolPostalCode,
            this.gcolContactName,
            this.gcolContactTitle,
            this.gcolPhone,
            this.gcolFax,
            this.gcolRemark});
            this.grvOGOffice.GridControl = this.grcOGOffice;
            this.grvOGOffice.Name = "grvOGOffice";
            this.grvOGOffice.OptionsDetail.AllowZoomDetail = false;
            this.grvOGOffice.OptionsDetail.EnableMasterViewMode = false;
            this.grvOGOffice.OptionsDetail.ShowDetailTabs = false;
            this.grvOGOffice.OptionsView.ColumnAutoWidth = false;
            this.grvOGOffice.OptionsView.ShowAutoFilterRow = true;
            this.grvOGOffice.OptionsView.ShowDetailButtons = false;
            this.grvOGOffice.OptionsView.ShowGroupPanel = false;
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
            // gcolCompanyCode
            // 
            this.gcolCompanyCode.Caption = "所属公司代码";
            this.gcolCompanyCode.FieldName = "CompanyCode";
            this.gcolCompanyCode.Name = "gcolCompanyCode";
            this.gcolCompanyCode.OptionsColumn.ReadOnly = true;
            this.gcolCompanyCode.Visible = true;
            this.gcolCompanyCode.VisibleIndex = 1;
            // 
            // gcolOfficeCode
            // 
            this.gcolOfficeCode.Caption = "机构代码";
            this.gcolOfficeCode.FieldName = "OfficeCode";
            this.gcolOfficeCode.Name = "gcolOfficeCode";
            this.gcolOfficeCode.OptionsColumn.ReadOnly = true;
            this.gcolOfficeCode.Visible = true;
            this.gcolOfficeCode.VisibleIndex = 2;
            // 
            // gcolOfficeName
            // 
            this.gcolOfficeName.Caption = "机构名称";
            this.gcolOfficeName.FieldName = "OfficeName";
            this.gcolOfficeName.Name = "gcolOfficeName";
            this.gcolOfficeName.OptionsColumn.ReadOnly = true;
            this.gcolOfficeName.Visible = true;
            this.gcolOfficeName.VisibleIndex = 3;
            // 
            // gcolShortName
            // 
            this.gcolShortName.Caption = "所属公司名称";
            this.gcolShortName.FieldName = "ShortName";
            this.gcolShortName.Name = "gcolShortName";
            this.gcolShortName.OptionsColumn.ReadOnly = true;
            this.gcolShortName.Visible = true;
            this.gcolShortName.VisibleIndex = 4;
            // 
            // gcolSuperOfficeCode
            // 
            this.gcolSuperOfficeCode.Caption = "主管机构";
            this.gcolSuperOfficeCode.FieldName = "SuperOfficeCode";
            this.gcolSuperOfficeCode.Name = "gcolSuperOfficeCode";
            this.gcolSuperOfficeCode.OptionsColumn.ReadOnly = true;
            this.gcolSuperOfficeCode.Visible = true;
            this.gcolSuperOfficeCode.VisibleIndex = 5;
            // 
            // gcolOfficeType
            // 
            this.gcolOfficeType.Caption = "机构性质";
            this.gcolOfficeType.FieldName = "OfficeType";
            this.gcolOfficeType.Name = "gcolOfficeType";
            this.gcolOfficeType.OptionsColumn.ReadOnly = true;
            this.gcolOfficeType.Visible = true;
            this.gcolOfficeType.VisibleIndex = 6;
            // 
            // gcolManager
            // 
            this.gcolManager.Caption = "主管经理";
            this.gcolManager.FieldName = "Manager";
            this.gcolManager.Name = "gcolManager";
            this.gcolManager.OptionsColumn.ReadOnly = true;
            this.gcolManager.Visible = true;
            this.gcolManager.VisibleIndex = 7;
            // 
            // gcolFunctions
            // 
            this.gcolFunctions.Caption = "机构职能";
            this.gcolFunctions.FieldName = "Functions";
            this.gcolFunctions.Name = "gcolFunctions";
            this.gcolFunctions.OptionsColumn.ReadOnly = true;
            this.gcolFunctions.Visible = true;
            this.gcolFunctions.VisibleIndex = 8;
            // 
            // gcolAddress
            // 
            this.gcolAddress.Caption = "地址";
            this.gcolAddress.FieldName = "Address";
            this.gcolAddress.Name = "gcolAddress";
            this.gcolAddress.OptionsColumn.ReadOnly = true;
            this.gcolAddress.Visible = true;
            this.gcolAddress.VisibleIndex = 9;
            // 
            // gcolPostalCode
            // 
            this.gcolPostalCode.Caption = "邮编";
            this.gcolPostalCode.FieldName = "PostalCode";
            this.gcolPostalCode.Name = "gcolPostalCode";
            this.gcolPostalCode.OptionsColumn.ReadOnly = true;
            this.gcolPostalCode.Visible = true;
            this.gcolPostalCode.VisibleIndex = 10;
            // 
            // gcolContactName
            // 
            this.gcolContactName.Caption = "联系人";
            this.gcolContactName.FieldName = "ContactName";
            this.gcolContactName.Name = "gcolContactName";
            this.gcolContactName.OptionsColumn.ReadOnly = true;
            this.gcolContactName.Visible = true;
            this.gcolContactName.VisibleIndex = 11;
            // 
            // gcolContactTitle
            // 
            this.gcolContactTitle.Caption = "联系人称谓";
            this.gcolContactTitle.FieldName = "ContactTitle";
            this.gcolContactTitle.Name = "gcolContactTitle";
            this.gcolContactTitle.OptionsColumn.ReadOnly = true;
            this.gcolContactTitle.Visible = true;
            this.gcolContactTitle.VisibleIndex = 12;
            // 
            // gcolPhone
            // 
            this.gcolPhone.Caption = "联系电话";
            this.gcolPhone.FieldName = "Phone";
            this.gcolPhone.Name = "gcolPhone";
            this.gcolPhone.OptionsColumn.ReadOnly = true;
            this.gcolPhone.Visible = true;
            this.gcolPhone.VisibleIndex = 13;
            // 
            // gcolFax
            // 
            this.gcolFax.Caption = "传真";
            this.gcolFax.FieldName = "Fax";
            this.gcolFax.Name = "gcolFax";
            this.gcolFax.OptionsColumn.ReadOnly = true;
            this.gcolFax.Visible = true;
            this.gcolFax.VisibleIndex = 14;
            // 
            // gcolRemark
            // 
            this.gcolRemark.Caption = "备注";
            this.gcolRemark.FieldName = "Remark";
            this.gcolRemark.Name = "gcolRemark";
            this.gcolRemark.OptionsColumn.ReadOnly = true;
            this.gcolRemark.Visible = true;
            this.gcolRemark.VisibleIndex = 15;
            // 
            // frmOGOfficeDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcOGOffice;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvOGOffice;
            this.Name = "frmOGOfficeDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "机构网点";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGOffice)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		protected override System.Type CollectionType
		{
			get
			{
				return typeof(ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.OGOffice>);
			}
		}
	}
}
