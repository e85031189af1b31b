/*
 * Declares a search dialog that lists OGEmployees records in a DevExpress grid with a checkbox
 * column, so the user can tick rows to select them. Loading, paging and selection come from
 * SearchDialog3, which this class supplies with its grid, view and collection type.
 */
namespace SYSATIX.Client.Dialog {
	using System;
	using ALLATRO.Utils;
	using ALLATRO.UI;
	using SYSATIX.Entity;
	using BRAMENEX.Entity;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;
	using ALLATRO.Persistence;
	using G2.Glob;

	public class frmOGEmployeesDialog : SearchDialog3 {
		private DevExpress.XtraGrid.GridControl grcOGEmployees;
		private DevExpress.XtraGrid.Views.Grid.GridView grvOGEmployees;
		/// <summary>
		/// The only column that isn't read-only, so a row's IsSelected value is the only one a user
		/// can change.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
		private DevExpress.XtraGrid.Columns.GridColumn gcolEmployeeID;
		private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOfficeCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolTermLeader;
		private DevExpress.XtraGrid.Columns.GridColumn gcolName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTitleOfCourtesy;
        private DevExpress.XtraGrid.Columns.GridColumn gcolAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcolNotes;
        private DevExpress.XtraGrid.Columns.GridColumn gcolExtension;
        private DevExpress.XtraGrid.Columns.GridColumn gcolUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolEducationLevel;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTechnicalLevel;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFamilyStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPostsStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcolStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcolApprovalUser;


		private System.ComponentModel.IContainer components = null;
		
		public frmOGEmployeesDialog() {
			InitializeComponent();
		}


		protected override void Dispose( bool disposing ) {
			if (disposing) {
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Also resizes or moves panel2, Pager and panelControl2 from SearchDialog3, and sets
		/// GridControl and MainView so the base class can reach this grid.
		/// </summary>
		protected virtual void InitializeComponent() {
		    this.grcOGEmployees = new DevExpress.XtraGrid.GridControl();
		    this.grvOGEmployees = new DevExpress.XtraGrid.Views.Grid.GridView();
		    this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.gcolEmployeeID = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.gcolCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.gcolOfficeCode = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.gcolTermLeader = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.gcolName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTitleOfCourtesy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolExtension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEducationLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTechnicalLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFamilyStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPostsStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolApprovalUser = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGEmployees)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Size = new System.Drawing.Size(616, 32);
            // 
            // Pager
            // 
            AuthorizProvider.SetAuthorizable(this.Pager, false);
            AuthorizProvider.SetDescription(this.Pager, "");
            AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(612, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grcOGEmployees);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(616, 236);
            // 
            // linkLabel1
            // 
            AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            AuthorizProvider.SetDescription(this.linkLabel1, "");
            AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            AuthorizProvider.SetParent(this.linkLabel1, "");
            // 
            // cmdMoveUp
            // 
            AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
            AuthorizProvider.SetDescription(this.cmdMoveUp, "");
            AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
            AuthorizProvider.SetParent(this.cmdMoveUp, "");
            // 
            // cmdMoveDown
            // 
            AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
            AuthorizProvider.SetDescription(this.cmdMoveDown, "");
            AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
            AuthorizProvider.SetParent(this.cmdMoveDown, "");
            // 
            // grcOGEmployees
            // 
            AuthorizProvider.SetAuthorizable(this.grcOGEmployees, false);
            AuthorizProvider.SetDescription(this.grcOGEmployees, "");
            this.grcOGEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcOGEmployees.EmbeddedNavigator.Name = "";
            AuthorizProvider.SetID(this.grcOGEmployees, "44DA0DEF-8D9D-40E8-A5BC-FBBEF861012B");
            this.grcOGEmployees.Location = new System.Drawing.Point(2, 2);
            this.grcOGEmployees.MainView = this.grvOGEmployees;
            this.grcOGEmployees.Name = "grcOGEmployees";
            AuthorizProvider.SetParent(this.grcOGEmployees, "");
            this.grcOGEmployees.Size = new System.Drawing.Size(612, 232);
            this.grcOGEmployees.TabIndex = 0;
            this.grcOGEmployees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOGEmployees});
            // 
            // grvOGEmployees
            // 
            this.grvOGEmployees.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gcolSelection ,this.gcolEmployeeID
            ,this.gcolCompanyCode,
            this.gcolOfficeCode,
            this.gcolTermLeader,
            this.gcolName,
            this.gcolTitle,
            this.gcolTitleOfCourtesy,
            this.gcolAddress,
            this.gcolNotes,
            this.gcolExtension,
            this.gcolUserCode,
            this.gcolEducationLevel,
            this.gcolTechnicalLevel,
            this.gcolFamilyStatus,
            this.gcolPostsStatus,
            this.gcolStatus,
            this.gcolRemark,
            this.gcolApprovalUser});
            this.grvOGEmployees.GridControl = this.grcOGEmployees;
            this.grvOGEmployees.Name = "grvOGEmployees";
            this.grvOGEmployees.OptionsDetail.AllowZoomDetail = false;
            this.grvOGEmployees.OptionsDetail.EnableMasterViewMode = false;
            this.grvOGEmployees.OptionsDetail.ShowDetailTabs = false;
            this.grvOGEmployees.OptionsView.ColumnAutoWidth = false;
            this.grvOGEmployees.OptionsView.ShowAutoFilterRow = true;
            this.grvOGEmployees.OptionsView.ShowDetailButtons = false;
            this.grvOGEmployees.OptionsView.ShowGroupPanel = false;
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
            // gcolEmployeeID
            // 
            this.gcolEmployeeID.Caption = "员工代码";
            this.gcolEmployeeID.FieldName = "EmployeeID";
            this.gcolEmployeeID.Name = "gcolEmployeeID";
            this.gcolEmployeeID.OptionsColumn.ReadOnly = true;
            this.gcolEmployeeID.Visible = true;
            this.gcolEmployeeID.VisibleIndex = 1;
            // 
            // gcolCompanyCode
            // 
            this.gcolCompanyCode.Caption = "所属公司代码";
            this.gcolCompanyCode.FieldName = "CompanyCode";
            this.gcolCompanyCode.Name = "gcolCompanyCode";
            this.gcolCompanyCode.OptionsColumn.ReadOnly = true;
            this.gcolCompanyCode.Visible = true;
            this.gcolCompanyCode.VisibleIndex = 2;
            // 
            // gcolOfficeCode
            // 
            this.gcolOfficeCode.Caption = "所属部门";
            this.gcolOfficeCode.FieldName = "OfficeCode";
            this.gcolOfficeCode.Name = "gcolOfficeCode";
            this.gcolOfficeCode.OptionsColumn.ReadOnly = true;
            this.gcolOfficeCode.Visible = true;
            this.gcolOfficeCode.VisibleIndex = 3;
            // 
            // gcolTermLeader
            // 
            this.gcolTermLeader.Caption = "主管经理";
            this.gcolTermLeader.FieldName = "TermLeader";
            this.gcolTermLeader.Name = "gcolTermLeader";
            this.gcolTermLeader.OptionsColumn.ReadOnly = true;
            this.gcolTermLeader.Visible = true;
            this.gcolTermLeader.VisibleIndex = 4;
            // 
            // gcolName
            // 
            this.gcolName.Caption = "姓名";
            this.gcolName.FieldName = "Name";
            this.gcolName.Name = "gcolName";
            this.gcolName.OptionsColumn.ReadOnly = true;
            this.gcolName.Visible = true;
            this.gcolName.VisibleIndex = 5;
            // 
            // gcolTitle
            // 
            this.gcolTitle.Caption = "职务";
            this.gcolTitle.FieldName = "Title";
            this.gcolTitle.Name = "gcolTitle";
            this.gcolTitle.OptionsColumn.ReadOnly = true;
            this.gcolTitle.Visible = true;
            this.gcolTitle.VisibleIndex = 6;
            // 
            // gcolTitleOfCourtesy
            // 
            this.gcolTitleOfCourtesy.Caption = "称呼";
            this.gcolTitleOfCourtesy.FieldName = "TitleOfCourtesy";
            this.gcolTitleOfCourtesy.Name = "gcolTitleOfCourtesy";
            this.gcolTitleOfCourtesy.OptionsColumn.ReadOnly = true;
            this.gcolTitleOfCourtesy.Visible = true;
            this.gcolTitleOfCourtesy.VisibleIndex = 7;
            // 
            // gcolAddress
            // 
            this.gcolAddress.Caption = "家庭住址";
            this.gcolAddress.FieldName = "Address";
            this.gcolAddress.Name = "gcolAddress";
            this.gcolAddress.OptionsColumn.ReadOnly = true;
            this.gcolAddress.Visible = true;
            this.gcolAddress.VisibleIndex = 8;
            // 
            // gcolNotes
            // 
            this.gcolNotes.Caption = "联系地址";
            this.gcolNotes.FieldName = "Notes";
            this.gcolNotes.Name = "gcolNotes";
            this.gcolNotes.OptionsColumn.ReadOnly = true;
            this.gcolNotes.Visible = true;
            this.gcolNotes.VisibleIndex = 9;
            // 
            // gcolExtension
            // 
            this.gcolExtension.Caption = "兴趣";
            this.gcolExtension.FieldName = "Extension";
            this.gcolExtension.Name = "gcolExtension";
            this.gcolExtension.OptionsColumn.ReadOnly = true;
            this.gcolExtension.Visible = true;
            this.gcolExtension.VisibleIndex = 10;
            // 
            // gcolUserCode
            // 
            this.gcolUserCode.Caption = "系统用户代码";
            this.gcolUserCode.FieldName = "UserCode";
            this.gcolUserCode.Name = "gcolUserCode";
            this.gcolUserCode.OptionsColumn.ReadOnly = true;
            this.gcolUserCode.Visible = true;
            this.gcolUserCode.VisibleIndex = 11;
            // 
            // gcolEducationLevel
            // 
            this.gcolEducationLevel.Caption = "学历";
            this.gcolEducationLevel.FieldName = "EducationLevel";
            this.gcolEducationLevel.Name = "gcolEducationLevel";
            this.gcolEducationLevel.OptionsColumn.ReadOnly = true;
            this.gcolEducationLevel.Visible = true;
            this.gcolEducationLevel.VisibleIndex = 12;
            // 
            // gcolTechnicalLevel
            // 
            this.gcolTechnicalLevel.Caption = "技术职称";
            this.gcolTechnicalLevel.FieldName = "TechnicalLevel";
            this.gcolTechnicalLevel.Name = "gcolTechnicalLevel";
            this.gcolTechnicalLevel.OptionsColumn.ReadOnly = true;
            this.gcolTechnicalLevel.Visible = true;
            this.gcolTechnicalLevel.VisibleIndex = 13;
            // 
            // gcolFamilyStatus
            // 
            this.gcolFamilyStatus.Caption = "家庭状况";
            this.gcolFamilyStatus.FieldName = "FamilyStatus";
            this.gcolFamilyStatus.Name = "gcolFamilyStatus";
            this.gcolFamilyStatus.OptionsColumn.ReadOnly = true;
            this.gcolFamilyStatus.Visible = true;
            this.gcolFamilyStatus.VisibleIndex = 14;
            // 
            // gcolPostsStatus
            // 
            this.gcolPostsStatus.Caption = "在职状态";
            this.gcolPostsStatus.FieldName = "PostsStatus";
            this.gcolPostsStatus.Name = "gcolPostsStatus";
            this.gcolPostsStatus.OptionsColumn.ReadOnly = true;
            this.gcolPostsStatus.Visible = true;
            this.gcolPostsStatus.VisibleIndex = 15;
            // 
            // gcolStatus
            // 
            this.gcolStatus.Caption = "数据状态";
            this.gcolStatus.FieldName = "Status";
            this.gcolStatus.Name = "gcolStatus";
            this.gcolStatus.OptionsColumn.ReadOnly = true;
            this.gcolStatus.Visible = true;
            this.gcolStatus.VisibleIndex = 16;
            // 
            // gcolRemark
            // 
            this.gcolRemark.Caption = "备注";
            this.gcolRemark.FieldName = "Remark";
            this.gcolRemark.Name = "gcolRemark";
            this.gcolRemark.OptionsColumn.ReadOnly = true;
            this.gcolRemark.Visible = true;
            this.gcolRemark.VisibleIndex = 17;
            // 
            // gcolApprovalUser
            // 
            this.gcolApprovalUser.Caption = "审核人";
            this.gcolApprovalUser.FieldName = "ApprovalUser";
            this.gcolApprovalUser.Name = "gcolApprovalUser";
            this.gcolApprovalUser.OptionsColumn.ReadOnly = true;
            this.gcolApprovalUser.Visible = true;
            this.gcolApprovalUser.VisibleIndex = 18;
            
            // 
            // frmOGEmployeesDialog
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcOGEmployees;
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvOGEmployees;
            this.Name = "frmOGEmployeesDialog";
            AuthorizProvider.SetParent(this, "");
            this.Text = "员工信息";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGEmployees)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Tells SearchDialog3 which collection type holds the rows shown in the grid.
		/// </summary>
		protected override Type CollectionType {
			get { return typeof(PersistenceCollection<OGEmployees>); }
		}
	}
}
