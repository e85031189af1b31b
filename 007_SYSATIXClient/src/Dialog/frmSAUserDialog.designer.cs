using System;
namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// Form Class for the "系统用户" table
    /// </summary>
    public class frmSAUserDialog : ALLATRO.UI.SearchDialog3
    {
        protected override System.Type CollectionType 
        {
            get 
            {
                return typeof(ALLATRO.Persistence.PersistenceCollection<SA.Entity.SAUser>);
            }
        }

        #region Constructors

        /// <summary>
        /// Form Constructor
        /// </summary>
        public frmSAUserDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion


        #region Control Global Variables

        private DevExpress.XtraGrid.GridControl grcSAUser;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSAUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolUserPassword;
        private DevExpress.XtraGrid.Columns.GridColumn gcolShortName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolEmailAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOfficeCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOfficeName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolEmployeeID;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMananger;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRegion;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDataRangeType;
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
            this.grcSAUser = new DevExpress.XtraGrid.GridControl();
            this.grvSAUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolUserPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEmailAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOfficeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOfficeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEmployeeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMananger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDataRangeType = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSAUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSAUser)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcSAUser);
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
            // grcSAUser
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcSAUser, false);
            this.AuthorizProvider.SetDescription(this.grcSAUser, "");
            this.grcSAUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcSAUser.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcSAUser, "D29A83F2-6970-407C-81AB-4290DCB0DF77");
            this.grcSAUser.Location = new System.Drawing.Point(2, 2);
            this.grcSAUser.MainView = this.grvSAUser;
            this.grcSAUser.Name = "grcSAUser";
            this.AuthorizProvider.SetParent(this.grcSAUser, "");
            this.grcSAUser.Size = new System.Drawing.Size(612, 232);
            this.grcSAUser.TabIndex = 0;
            this.grcSAUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSAUser});
            // 
            // grvSAUser
            // 
            this.grvSAUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolUserCode,
            this.gcolName,
            this.gcolUserPassword,
            this.gcolShortName,
            this.gcolEmailAddress,
            this.gcolCompanyCode,
            this.gcolCompanyName,
            this.gcolOfficeCode,
            this.gcolOfficeName,
            this.gcolEmployeeID,
            this.gcolMananger,
            this.gcolRegion,
            this.gcolDataRangeType});
            this.grvSAUser.GridControl = this.grcSAUser;
            this.grvSAUser.Name = "grvSAUser";
            this.grvSAUser.OptionsDetail.AllowZoomDetail = false;
            this.grvSAUser.OptionsDetail.EnableMasterViewMode = false;
            this.grvSAUser.OptionsDetail.ShowDetailTabs = false;
            this.grvSAUser.OptionsView.ColumnAutoWidth = false;
            this.grvSAUser.OptionsView.ShowAutoFilterRow = true;
            this.grvSAUser.OptionsView.ShowDetailButtons = false;
            this.grvSAUser.OptionsView.ShowGroupPanel = false;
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
            // gcolName
            // 
            this.gcolName.Caption = "姓名";
            this.gcolName.FieldName = "Name";
            this.gcolName.Name = "gcolName";
            this.gcolName.OptionsColumn.ReadOnly = true;
            this.gcolName.Visible = true;
            this.gcolName.VisibleIndex = 2;
            // 
            // gcolUserPassword
            // 
            this.gcolUserPassword.Caption = "密码";
            this.gcolUserPassword.FieldName = "UserPassword";
            this.gcolUserPassword.Name = "gcolUserPassword";
            this.gcolUserPassword.OptionsColumn.ReadOnly = true;
            this.gcolUserPassword.Visible = false;
            this.gcolUserPassword.VisibleIndex = -1;
            // 
            // gcolShortName
            // 
            this.gcolShortName.Caption = "昵称";
            this.gcolShortName.FieldName = "ShortName";
            this.gcolShortName.Name = "gcolShortName";
            this.gcolShortName.OptionsColumn.ReadOnly = true;
            this.gcolShortName.Visible = true;
            this.gcolShortName.VisibleIndex = 4;
            // 
            // gcolEmailAddress
            // 
            this.gcolEmailAddress.Caption = "邮件";
            this.gcolEmailAddress.FieldName = "EmailAddress";
            this.gcolEmailAddress.Name = "gcolEmailAddress";
            this.gcolEmailAddress.OptionsColumn.ReadOnly = true;
            this.gcolEmailAddress.Visible = true;
            this.gcolEmailAddress.VisibleIndex = 5;
            // 
            // gcolCompanyCode
            // 
            this.gcolCompanyCode.Caption = "公司代码";
            this.gcolCompanyCode.FieldName = "CompanyCode";
            this.gcolCompanyCode.Name = "gcolCompanyCode";
            this.gcolCompanyCode.OptionsColumn.ReadOnly = true;
            this.gcolCompanyCode.Visible = true;
            this.gcolCompanyCode.VisibleIndex = 6;
            // 
            // gcolCompanyName
            // 
            this.gcolCompanyName.Caption = "公司名称";
            this.gcolCompanyName.FieldName = "CompanyName";
            this.gcolCompanyName.Name = "gcolCompanyName";
            this.gcolCompanyName.OptionsColumn.ReadOnly = true;
            this.gcolCompanyName.Visible = true;
            this.gcolCompanyName.VisibleIndex = 7;
            // 
            // gcolOfficeCode
            // 
            this.gcolOfficeCode.Caption = "机构代码";
            this.gcolOfficeCode.FieldName = "OfficeCode";
            this.gcolOfficeCode.Name = "gcolOfficeCode";
            this.gcolOfficeCode.OptionsColumn.ReadOnly = true;
            this.gcolOfficeCode.Visible = true;
            this.gcolOfficeCode.VisibleIndex = 8;
            // 
            // gcolOfficeName
            // 
            this.gcolOfficeName.Caption = "机构名称";
            this.gcolOfficeName.FieldName = "OfficeName";
            this.gcolOfficeName.Name = "gcolOfficeName";
            this.gcolOfficeName.OptionsColumn.ReadOnly = true;
            this.gcolOfficeName.Visible = true;
            this.gcolOfficeName.VisibleIndex = 9;
            // 
            // gcolEmployeeID
            // 
            this.gcolEmployeeID.Caption = "员工代码";
            this.gcolEmployeeID.FieldName = "EmployeeID";
            this.gcolEmployeeID.Name = "gcolEmployeeID";
            this.gcolEmployeeID.OptionsColumn.ReadOnly = true;
            this.gcolEmployeeID.Visible = true;
            this.gcolEmployeeID.VisibleIndex = 10;
            // 
            // gcolMananger
            // 
            this.gcolMananger.Caption = "主管领导";
            this.gcolMananger.FieldName = "Mananger";
            this.gcolMananger.Name = "gcolMananger";
            this.gcolMananger.OptionsColumn.ReadOnly = true;
            this.gcolMananger.Visible = true;
            this.gcolMananger.VisibleIndex = 11;
            // 
            // gcolRegion
            // 
            this.gcolRegion.Caption = "辖管地区";
            this.gcolRegion.FieldName = "Region";
            this.gcolRegion.Name = "gcolRegion";
            this.gcolRegion.OptionsColumn.ReadOnly = true;
            this.gcolRegion.Visible = true;
            this.gcolRegion.VisibleIndex = 12;
            // 
            // gcolDataRangeType
            // 
            this.gcolDataRangeType.Caption = "数据安全范围类型";
            this.gcolDataRangeType.FieldName = "DataRangeType";
            this.gcolDataRangeType.Name = "gcolDataRangeType";
            this.gcolDataRangeType.OptionsColumn.ReadOnly = true;
            this.gcolDataRangeType.Visible = true;
            this.gcolDataRangeType.VisibleIndex = 13;
            // 
            // frmSAUserDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcSAUser;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvSAUser;
            this.Name = "frmSAUserDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "系统用户";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSAUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSAUser)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
    }
}
