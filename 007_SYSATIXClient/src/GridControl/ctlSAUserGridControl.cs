/*
 * Shows system user records in a DevExpress grid, with one column bound to each user property. The
 * company and office code columns use lookup editors that are filled from provider types when the
 * control loads. The employee ID column has a button editor that opens an employee search dialog.
 * Double-clicking the grid opens the user detail form: on an empty grid it creates a new user and
 * may append it, otherwise it opens the focused row's user. InitializeComponent builds every
 * column and editor; OnLoadEx then wires the double-click handler and the lookup data.
 */
using System;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using SA.Entity;
using BRAMENEX.Entity;
using SYSATIX.Client.Detail;
using SYSATIX.Client.Dialog;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace SYSATIX.Client.GridControl
{
    public class ctlSAUserGridControl : ALLATRO.UI.Controls.UserControl
    {
        //DevExpress.XtraGrid
        public DevExpress.XtraGrid.GridControl GridControl;
        /// <summary>
        /// The grid's single view, also set as its MainView; each column finds its value through
        /// its FieldName, so renaming a user property needs the matching FieldName changed too.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserUserCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserUserPassword;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserShortName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserEmailAddress;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserCompanyCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserCompanyName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserOfficeCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserOUID;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserOfficeName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserEmployeeID;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserActivie;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserLoggingOn;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserLoggingOff;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserAccountExpiredDate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserPasswordExpiredDate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserPreviousResetDate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserMananger;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserRegion;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserDataRangeType;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserMobile;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserCreateUser;
        public DevExpress.XtraGrid.Columns.GridColumn gcolSAUserCreateDatetime;

        //DevExpress.XtraEditors.Repository
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSAUserUserCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemSAUserName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSAUserUserPassword;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSAUserShortName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSAUserEmailAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemSAUserCompanyCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemSAUserCompanyName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemSAUserOfficeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSAUserOUID;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemSAUserOfficeName;
        /// <summary>
        /// Button editor for the employee ID column; its ButtonClick is wired in
        /// InitializeComponent to the employee search handler.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryitemSAUserEmployeeID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemSAUserActivie;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemSAUserLoggingOn;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemSAUserLoggingOff;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemSAUserAccountExpiredDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemSAUserPasswordExpiredDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemSAUserPreviousResetDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSAUserMananger;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSAUserRegion;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSAUserDataRangeType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSAUserMobile;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSAUserCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemSAUserCreateDatetime;

        /// <summary>
        /// Backing field for EnableEdit, false until a caller sets it.
        /// </summary>
        private bool enableEdit = false;
        /// <summary>
        /// Created in InitializeComponent as the container for designer components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ctlSAUserGridControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Virtual so a derived control can replace the layout. Every grid part and repository item
        /// gets BeginInit before its properties are set and EndInit at the end, with layout
        /// suspended, so the grid applies the settings as one batch.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlSAUserGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSAUserUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserUserPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserEmailAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserOfficeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserOUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserOfficeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserEmployeeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserActivie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserLoggingOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserLoggingOff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserAccountExpiredDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserPasswordExpiredDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserPreviousResetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserMananger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserDataRangeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSAUserCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSAUserUserCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSAUserName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemSAUserUserPassword = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSAUserShortName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSAUserEmailAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSAUserCompanyCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemSAUserCompanyName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemSAUserOfficeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemSAUserOUID = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSAUserOfficeName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemSAUserEmployeeID = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryitemSAUserActivie = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemSAUserLoggingOn = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemSAUserLoggingOff = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemSAUserAccountExpiredDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemSAUserPasswordExpiredDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemSAUserPreviousResetDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemSAUserMananger = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSAUserRegion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSAUserDataRangeType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSAUserMobile = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSAUserCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemSAUserCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserUserPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserEmailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserOfficeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserOUID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserOfficeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserEmployeeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserActivie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserLoggingOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserLoggingOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserAccountExpiredDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserPasswordExpiredDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserPreviousResetDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserMananger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserDataRangeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserCreateDatetime)).BeginInit();
            this.SuspendLayout();
            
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
            this.GridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.GridControl.Location = new System.Drawing.Point(0, 22);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryitemSAUserUserCode,
			this.repositoryitemSAUserName,
			this.repositoryitemSAUserUserPassword,
			this.repositoryitemSAUserShortName,
			this.repositoryitemSAUserEmailAddress,
			this.repositoryitemSAUserCompanyCode,
			this.repositoryitemSAUserCompanyName,
			this.repositoryitemSAUserOfficeCode,
			this.repositoryitemSAUserOUID,
			this.repositoryitemSAUserOfficeName,
			this.repositoryitemSAUserEmployeeID,
			this.repositoryitemSAUserActivie,
			this.repositoryitemSAUserLoggingOn,
			this.repositoryitemSAUserLoggingOff,
			this.repositoryitemSAUserAccountExpiredDate,
			this.repositoryitemSAUserPasswordExpiredDate,
			this.repositoryitemSAUserPreviousResetDate,
			this.repositoryitemSAUserMananger,
			this.repositoryitemSAUserRegion,
			this.repositoryitemSAUserDataRangeType,
			this.repositoryitemSAUserMobile,
			this.repositoryitemSAUserCreateUser,
			this.repositoryitemSAUserCreateDatetime});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.GridView});
            
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gcolSAUserUserCode,
			this.gcolSAUserName,
			this.gcolSAUserUserPassword,
			this.gcolSAUserShortName,
			this.gcolSAUserEmailAddress,
			this.gcolSAUserCompanyCode,
			this.gcolSAUserCompanyName,
			this.gcolSAUserOfficeCode,
			this.gcolSAUserOUID,
			this.gcolSAUserOfficeName,
			this.gcolSAUserEmployeeID,
			this.gcolSAUserActivie,
			this.gcolSAUserLoggingOn,
			this.gcolSAUserLoggingOff,
			this.gcolSAUserAccountExpiredDate,
			this.gcolSAUserPasswordExpiredDate,
			this.gcolSAUserPreviousResetDate,
			this.gcolSAUserMananger,
			this.gcolSAUserRegion,
			this.gcolSAUserDataRangeType,
			this.gcolSAUserMobile,
			this.gcolSAUserCreateUser,
			this.gcolSAUserCreateDatetime});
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
            this.gcolSAUserUserCode.Caption = "用户代码";
            this.gcolSAUserUserCode.Name = "gcolSAUserUserCode";
            this.gcolSAUserUserCode.ColumnEdit = this.repositoryitemSAUserUserCode;
            this.gcolSAUserUserCode.Visible = true;
            this.gcolSAUserUserCode.FieldName = "UserCode";
            this.gcolSAUserUserCode.VisibleIndex = 1;
            this.gcolSAUserName.Caption = "姓名";
            this.gcolSAUserName.Name = "gcolSAUserName";
            this.gcolSAUserName.ColumnEdit = this.repositoryitemSAUserName;
            this.gcolSAUserName.Visible = true;
            this.gcolSAUserName.FieldName = "Name";
            this.gcolSAUserName.VisibleIndex = 2;
            this.gcolSAUserUserPassword.Caption = "密码";
            this.gcolSAUserUserPassword.Name = "gcolSAUserUserPassword";
            this.gcolSAUserUserPassword.ColumnEdit = this.repositoryitemSAUserUserPassword;
            this.gcolSAUserUserPassword.Visible = true;
            this.gcolSAUserUserPassword.FieldName = "UserPassword";
            this.gcolSAUserUserPassword.VisibleIndex = 3;
            this.gcolSAUserShortName.Caption = "昵称";
            this.gcolSAUserShortName.Name = "gcolSAUserShortName";
            this.gcolSAUserShortName.ColumnEdit = this.repositoryitemSAUserShortName;
            this.gcolSAUserShortName.Visible = true;
            this.gcolSAUserShortName.FieldName = "ShortName";
            this.gcolSAUserShortName.VisibleIndex = 4;
            this.gcolSAUserEmailAddress.Caption = "邮件";
            this.gcolSAUserEmailAddress.Name = "gcolSAUserEmailAddress";
            this.gcolSAUserEmailAddress.ColumnEdit = this.repositoryitemSAUserEmailAddress;
            this.gcolSAUserEmailAddress.Visible = true;
            this.gcolSAUserEmailAddress.FieldName = "EmailAddress";
            this.gcolSAUserEmailAddress.VisibleIndex = 5;
            this.gcolSAUserCompanyCode.Caption = "公司代码";
            this.gcolSAUserCompanyCode.Name = "gcolSAUserCompanyCode";
            this.gcolSAUserCompanyCode.ColumnEdit = this.repositoryitemSAUserCompanyCode;
            this.gcolSAUserCompanyCode.Visible = true;
            this.gcolSAUserCompanyCode.FieldName = "CompanyCode";
            this.gcolSAUserCompanyCode.VisibleIndex = 6;
            this.gcolSAUserCompanyName.Caption = "公司名称";
            this.gcolSAUserCompanyName.Name = "gcolSAUserCompanyName";
            this.gcolSAUserCompanyName.ColumnEdit = this.repositoryitemSAUserCompanyName;
            this.gcolSAUserCompanyName.Visible = true;
            this.gcolSAUserCompanyName.FieldName = "CompanyName";
            this.gcolSAUserCompanyName.VisibleIndex = 7;
            this.gcolSAUserOfficeCode.Caption = "机构代码";
            this.gcolSAUserOfficeCode.Name = "gcolSAUserOfficeCode";
            this.gcolSAUserOfficeCode.ColumnEdit = this.repositoryitemSAUserOfficeCode;
            this.gcolSAUserOfficeCode.Visible = true;
            this.gcolSAUserOfficeCode.FieldName = "OfficeCode";
            this.gcolSAUserOfficeCode.VisibleIndex = 8;
            this.gcolSAUserOUID.Caption = "OUID";
            this.gcolSAUserOUID.Name = "gcolSAUserOUID";
            this.gcolSAUserOUID.ColumnEdit = this.repositoryitemSAUserOUID;
            this.gcolSAUserOUID.Visible = true;
            this.gcolSAUserOUID.FieldName = "OUID";
            this.gcolSAUserOUID.VisibleIndex = 9;
            this.gcolSAUserOfficeName.Caption = "机构名称";
            this.gcolSAUserOfficeName.Name = "gcolSAUserOfficeName";
            this.gcolSAUserOfficeName.ColumnEdit = this.repositoryitemSAUserOfficeName;
            this.gcolSAUserOfficeName.Visible = true;
            this.gcolSAUserOfficeName.FieldName = "OfficeName";
            this.gcolSAUserOfficeName.VisibleIndex = 10;
            this.gcolSAUserEmployeeID.Caption = "员工代码";
            this.gcolSAUserEmployeeID.Name = "gcolSAUserEmployeeID";
            this.gcolSAUserEmployeeID.ColumnEdit = this.repositoryitemSAUserEmployeeID;
            this.gcolSAUserEmployeeID.Visible = true;
            this.gcolSAUserEmployeeID.FieldName = "EmployeeID";
            this.gcolSAUserEmployeeID.VisibleIndex = 11;
            this.gcolSAUserActivie.Caption = "是否激活";
            this.gcolSAUserActivie.Name = "gcolSAUserActivie";
            this.gcolSAUserActivie.ColumnEdit = this.repositoryitemSAUserActivie;
            this.gcolSAUserActivie.Visible = true;
            this.gcolSAUserActivie.FieldName = "Activie";
            this.gcolSAUserActivie.VisibleIndex = 12;
            this.gcolSAUserLoggingOn.Caption = "登录时间";
            this.gcolSAUserLoggingOn.Name = "gcolSAUserLoggingOn";
            this.gcolSAUserLoggingOn.ColumnEdit = this.repositoryitemSAUserLoggingOn;
            this.gcolSAUserLoggingOn.Visible = true;
            this.gcolSAUserLoggingOn.FieldName = "LoggingOn";
            this.gcolSAUserLoggingOn.VisibleIndex = 13;
            this.gcolSAUserLoggingOff.Caption = "退出时间";
            this.gcolSAUserLoggingOff.Name = "gcolSAUserLoggingOff";
            this.gcolSAUserLoggingOff.ColumnEdit = this.repositoryitemSAUserLoggingOff;
            this.gcolSAUserLoggingOff.Visible = true;
            this.gcolSAUserLoggingOff.FieldName = "LoggingOff";
            this.gcolSAUserLoggingOff.VisibleIndex = 14;
            this.gcolSAUserAccountExpiredDate.Caption = "账号失效日期";
            this.gcolSAUserAccountExpiredDate.Name = "gcolSAUserAccountExpiredDate";
            this.gcolSAUserAccountExpiredDate.ColumnEdit = this.repositoryitemSAUserAccountExpiredDate;
            this.gcolSAUserAccountExpiredDate.Visible = true;
            this.gcolSAUserAccountExpiredDate.FieldName = "AccountExpiredDate";
            this.gcolSAUserAccountExpiredDate.VisibleIndex = 15;
            this.gcolSAUserPasswordExpiredDate.Caption = "密码失效日期";
            this.gcolSAUserPasswordExpiredDate.Name = "gcolSAUserPasswordExpiredDate";
            this.gcolSAUserPasswordExpiredDate.ColumnEdit = this.repositoryitemSAUserPasswordExpiredDate;
            this.gcolSAUserPasswordExpiredDate.Visible = true;
            this.gcolSAUserPasswordExpiredDate.FieldName = "PasswordExpiredDate";
            this.gcolSAUserPasswordExpiredDate.VisibleIndex = 16;
            this.gcolSAUserPreviousResetDate.Caption = "前次密码设置日期";
            this.gcolSAUserPreviousResetDate.Name = "gcolSAUserPreviousResetDate";
            this.gcolSAUserPreviousResetDate.ColumnEdit = this.repositoryitemSAUserPreviousResetDate;
            this.gcolSAUserPreviousResetDate.Visible = true;
            this.gcolSAUserPreviousResetDate.FieldName = "PreviousResetDate";
            this.gcolSAUserPreviousResetDate.VisibleIndex = 17;
            this.gcolSAUserMananger.Caption = "主管领导";
            this.gcolSAUserMananger.Name = "gcolSAUserMananger";
            this.gcolSAUserMananger.ColumnEdit = this.repositoryitemSAUserMananger;
            this.gcolSAUserMananger.Visible = true;
            this.gcolSAUserMananger.FieldName = "Mananger";
            this.gcolSAUserMananger.VisibleIndex = 18;
            this.gcolSAUserRegion.Caption = "辖管地区";
            this.gcolSAUserRegion.Name = "gcolSAUserRegion";
            this.gcolSAUserRegion.ColumnEdit = this.repositoryitemSAUserRegion;
            this.gcolSAUserRegion.Visible = true;
            this.gcolSAUserRegion.FieldName = "Region";
            this.gcolSAUserRegion.VisibleIndex = 19;
            this.gcolSAUserDataRangeType.Caption = "数据安全范围类型";
            this.gcolSAUserDataRangeType.Name = "gcolSAUserDataRangeType";
            this.gcolSAUserDataRangeType.ColumnEdit = this.repositoryitemSAUserDataRangeType;
            this.gcolSAUserDataRangeType.Visible = true;
            this.gcolSAUserDataRangeType.FieldName = "DataRangeType";
            this.gcolSAUserDataRangeType.VisibleIndex = 20;
            this.gcolSAUserMobile.Caption = "手机";
            this.gcolSAUserMobile.Name = "gcolSAUserMobile";
            this.gcolSAUserMobile.ColumnEdit = this.repositoryitemSAUserMobile;
            this.gcolSAUserMobile.Visible = true;
            this.gcolSAUserMobile.FieldName = "Mobile";
            this.gcolSAUserMobile.VisibleIndex = 21;
            this.gcolSAUserCreateUser.Caption = "创建用户";
            this.gcolSAUserCreateUser.Name = "gcolSAUserCreateUser";
            this.gcolSAUserCreateUser.ColumnEdit = this.repositoryitemSAUserCreateUser;
            this.gcolSAUserCreateUser.Visible = true;
            this.gcolSAUserCreateUser.FieldName = "CreateUser";
            this.gcolSAUserCreateUser.VisibleIndex = 22;
            this.gcolSAUserCreateDatetime.Caption = "创建日期";
            this.gcolSAUserCreateDatetime.Name = "gcolSAUserCreateDatetime";
            this.gcolSAUserCreateDatetime.ColumnEdit = this.repositoryitemSAUserCreateDatetime;
            this.gcolSAUserCreateDatetime.Visible = true;
            this.gcolSAUserCreateDatetime.FieldName = "CreateDatetime";
            this.gcolSAUserCreateDatetime.VisibleIndex = 23;
            
            // repositoryitemSAUserUserCode
            this.repositoryitemSAUserUserCode.AutoHeight = false;
            this.repositoryitemSAUserUserCode.Name = "repositoryitemSAUserUserCode";
            // repositoryitemSAUserName
            this.repositoryitemSAUserName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSAUserName.Name = "repositoryitemSAUserName";
            // repositoryitemSAUserUserPassword
            this.repositoryitemSAUserUserPassword.AutoHeight = false;
            this.repositoryitemSAUserUserPassword.Name = "repositoryitemSAUserUserPassword";
            // repositoryitemSAUserShortName
            this.repositoryitemSAUserShortName.AutoHeight = false;
            this.repositoryitemSAUserShortName.Name = "repositoryitemSAUserShortName";
            // repositoryitemSAUserEmailAddress
            this.repositoryitemSAUserEmailAddress.AutoHeight = false;
            this.repositoryitemSAUserEmailAddress.Name = "repositoryitemSAUserEmailAddress";
            // repositoryitemSAUserCompanyCode
            this.repositoryitemSAUserCompanyCode.AutoHeight = false;
            this.repositoryitemSAUserCompanyCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSAUserCompanyCode.Name = "repositoryitemSAUserCompanyCode";
            this.repositoryitemSAUserCompanyCode.NullText = "";
            // repositoryitemSAUserCompanyName
            this.repositoryitemSAUserCompanyName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSAUserCompanyName.Name = "repositoryitemSAUserCompanyName";
            // repositoryitemSAUserOfficeCode
            this.repositoryitemSAUserOfficeCode.AutoHeight = false;
            this.repositoryitemSAUserOfficeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSAUserOfficeCode.Name = "repositoryitemSAUserOfficeCode";
            this.repositoryitemSAUserOfficeCode.NullText = "";
            // repositoryitemSAUserOUID
            this.repositoryitemSAUserOUID.AutoHeight = false;
            this.repositoryitemSAUserOUID.Name = "repositoryitemSAUserOUID";
            // repositoryitemSAUserOfficeName
            this.repositoryitemSAUserOfficeName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSAUserOfficeName.Name = "repositoryitemSAUserOfficeName";
            // repositoryitemSAUserEmployeeID
            this.repositoryitemSAUserEmployeeID.AutoHeight = false;
            this.repositoryitemSAUserEmployeeID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSAUserEmployeeID.Name = "repositoryitemSAUserEmployeeID";
            this.repositoryitemSAUserEmployeeID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryitemSAUserEmployeeID_ButtonClick);
            // repositoryitemSAUserActivie
            this.repositoryitemSAUserActivie.AutoHeight = false;
            this.repositoryitemSAUserActivie.Name = "repositoryitemSAUserActivie";
            // repositoryitemSAUserLoggingOn
            this.repositoryitemSAUserLoggingOn.AutoHeight = false;
            this.repositoryitemSAUserLoggingOn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSAUserLoggingOn.Name = "repositoryitemSAUserLoggingOn";
            // repositoryitemSAUserLoggingOff
            this.repositoryitemSAUserLoggingOff.AutoHeight = false;
            this.repositoryitemSAUserLoggingOff.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSAUserLoggingOff.Name = "repositoryitemSAUserLoggingOff";
            // repositoryitemSAUserAccountExpiredDate
            this.repositoryitemSAUserAccountExpiredDate.AutoHeight = false;
            this.repositoryitemSAUserAccountExpiredDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSAUserAccountExpiredDate.Name = "repositoryitemSAUserAccountExpiredDate";
            // repositoryitemSAUserPasswordExpiredDate
            this.repositoryitemSAUserPasswordExpiredDate.AutoHeight = false;
            this.repositoryitemSAUserPasswordExpiredDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSAUserPasswordExpiredDate.Name = "repositoryitemSAUserPasswordExpiredDate";
            // repositoryitemSAUserPreviousResetDate
            this.repositoryitemSAUserPreviousResetDate.AutoHeight = false;
            this.repositoryitemSAUserPreviousResetDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSAUserPreviousResetDate.Name = "repositoryitemSAUserPreviousResetDate";
            // repositoryitemSAUserMananger
            this.repositoryitemSAUserMananger.AutoHeight = false;
            this.repositoryitemSAUserMananger.Name = "repositoryitemSAUserMananger";
            // repositoryitemSAUserRegion
            this.repositoryitemSAUserRegion.AutoHeight = false;
            this.repositoryitemSAUserRegion.Name = "repositoryitemSAUserRegion";
            // repositoryitemSAUserDataRangeType
            this.repositoryitemSAUserDataRangeType.AutoHeight = false;
            this.repositoryitemSAUserDataRangeType.Name = "repositoryitemSAUserDataRangeType";
            // repositoryitemSAUserMobile
            this.repositoryitemSAUserMobile.AutoHeight = false;
            this.repositoryitemSAUserMobile.Name = "repositoryitemSAUserMobile";
            // repositoryitemSAUserCreateUser
            this.repositoryitemSAUserCreateUser.AutoHeight = false;
            this.repositoryitemSAUserCreateUser.Name = "repositoryitemSAUserCreateUser";
            // repositoryitemSAUserCreateDatetime
            this.repositoryitemSAUserCreateDatetime.AutoHeight = false;
            this.repositoryitemSAUserCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSAUserCreateDatetime.Name = "repositoryitemSAUserCreateDatetime";

            AuthorizProvider.SetAuthorizable(this ,false );
			AuthorizProvider.SetDescription(this , "查看");
			AuthorizProvider.SetID(this , "");
			AuthorizProvider.SetParent(this , "");
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlSAUserGridControl";
            this.Text = "系统用户列表";
            this.ResumeLayout(false);
            this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserUserPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserEmailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserOfficeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserOUID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserOfficeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserEmployeeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserActivie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserLoggingOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserLoggingOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserAccountExpiredDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserPasswordExpiredDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserPreviousResetDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserMananger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserDataRangeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSAUserCreateDatetime)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Plain read/write access to enableEdit; this class sets nothing else from it.
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        /// <summary>
        /// Calls the base load first, then hooks the double-click and starts filling the company
        /// and office lookups from their providers, so those lookups are empty until load runs.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            this.GridControl.DoubleClick += new System.EventHandler(GridControl_DoubleClick);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MyAndSubCompanyProvider),repositoryitemSAUserCompanyCode, true, false);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.OGOfficeProvider),repositoryitemSAUserOfficeCode, true, false);
        }

        #region Method

        private void GridControl_DoubleClick(object sender, System.EventArgs e)
        {
            // An empty grid, whether it has no data source or an empty one, turns a double-click
            // into creating a new user.
            if (this.GridView.RowCount == 0)
            {
                SAUser cSAUser = new SAUser();
                System.Windows.Forms.DialogResult result = this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmSAUser), new object[] { cSAUser });
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // The new user is added only when the data source is a PersistenceCollection
                    // of SAUser. With any other or a null data source, an OK result leaves the
                    // grid unchanged.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<SAUser>)
                    {
                        PersistenceCollection<SAUser> cs = this.GridControl.DataSource as PersistenceCollection<SAUser>;
                        if (cs != null)
                            cs.Add(cSAUser);
                    }
                }
            }
            else
            {
                // Negative row handles, which DevExpress uses for group rows and for the
                // auto-filter row enabled above, do not open the form.
                if (this.GridView.FocusedRowHandle > -1)
                {
                    // GetRow returns the bound object, so the form works on the row's own SAUser;
                    // the dialog result is not checked here.
                    SAUser cSAUser = this.GridView.GetRow(this.GridView.FocusedRowHandle) as SAUser;
                    this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmSAUser), new object[] { cSAUser });
                }
            }
        }

        #endregion

        /// <summary>
        /// SearchDialog returns the chosen record, or null when nothing is picked, which leaves the
        /// cell unchanged. Otherwise the employee's ID goes into the in-place editor (sender), so
        /// it reaches the focused row through the grid's normal edit path.
        /// </summary>
        private void repositoryitemSAUserEmployeeID_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OGEmployees employee = (OGEmployees)SearchDialog.ShowDialog(typeof(frmOGEmployeesDialog));
            if (employee != null)
                ((DevExpress.XtraEditors.ButtonEdit)sender).EditValue = employee.EmployeeID;
        }
    }
}
