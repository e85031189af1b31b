/*
 * Lists SAUser records in a DevExpress grid hosted by the TableEdite base form, with one column
 * per entity property, bound by FieldName. The constructor builds every column and its in-place
 * editor through InitializeComponent, then declares the persisted collection type. Loading
 * attaches the double-click handler and fills the company and office code lookups from their
 * providers. The employee ID cell has a button that opens an employee search dialog and writes the
 * chosen EmployeeID back into the cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using G2.Glob;
using ALLATRO.UI;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Provider;
using SYSATIX.Entity;
using SA.Entity;
using BRAMENEX.Entity;
using G2.Factory;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Grid
{
    public class frmSAUserGrid : TableEdite
    {
		/// <summary>
		/// Backing field for EnableEdit; it stays false until a caller sets it.
		/// </summary>
		private bool enableEdit = false;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserUserCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserUserPassword;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserShortName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserEmailAddress;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserCompanyCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserCompanyName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserOfficeCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserOUID;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserOfficeName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserEmployeeID;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserActivie;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserLoggingOn;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserLoggingOff;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserAccountExpiredDate;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserPasswordExpiredDate;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserPreviousResetDate;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserMananger;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserRegion;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserDataRangeType;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserMobile;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserCreateUser;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSAUserCreateDatetime;
		/// <summary>
		/// Each repository item is the in-place editor for the column with the same suffix. It is
		/// linked through ColumnEdit and registered in gridControl.RepositoryItems, and its kind
		/// (lookup, button or date) gives that column its picker.
		/// </summary>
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
		/// Holds the designer components; Dispose releases it when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region FormCode

		public frmSAUserGrid()
        {
            InitializeComponent();
            // Tells the base form that the rows are held in a persistence collection of SAUser.
            CollectionType = typeof(ALLATRO.Persistence.PersistenceCollection<SAUser>);
        }

        /// <summary>
        /// Plain get and set over enableEdit; changing it triggers nothing in this class.
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Attached on load rather than in InitializeComponent, so double-click is handled only
            // once the base load has run.
            gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            // These run after base.OnLoadEx, so whatever the base sets up on load is in place first.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MyAndSubCompanyProvider), repositoryitemSAUserCompanyCode, true, true);
            // The company and office code lookups each take their list from a separate provider
            // type and pass the same two flags.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(OGOfficeProvider), repositoryitemSAUserOfficeCode, true, true);
        }
        #endregion
        /// <summary>
        /// Fires for the in-place ButtonEdit of the EmployeeID column; the handler is wired in
        /// InitializeComponent.
        /// </summary>
        private void repositoryitemSAUserEmployeeID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The dialog's return value is cast to OGEmployees before use.
            OGEmployees result = (OGEmployees)SearchDialog.ShowDialog(typeof(frmOGEmployeesDialog));
            // Only a non-null result is written. Because sender is the active cell editor, setting
            // its EditValue changes the EmployeeID value being edited in that row.
            if (result != null)
            {
                ((DevExpress.XtraEditors.ButtonEdit)sender).EditValue = result.EmployeeID;
            }
        }
        /// <summary>
        /// components is released only on explicit disposal, while base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Virtual, so a subclass can change the layout. Each column's FieldName names the SAUser
		/// property it shows, and VisibleIndex orders the columns from 1 to 23 in field order. The
		/// grid is added to the inherited panelControl2, and GridControl and MainView hand the grid
		/// and its view to the base form. All editors are configured between BeginInit and EndInit
		/// so that their settings apply as one batch.
		/// </summary>
		protected virtual void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSAUserGrid));
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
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
			// 
			// gridControl
			// 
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
			this.gridControl.Location = new System.Drawing.Point(0, 22);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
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
			this.gridControl.Size = new System.Drawing.Size(895, 322);
			this.gridControl.TabIndex = 1;
			this.gridControl.UseEmbeddedNavigator = false;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsCustomization.AllowGroup = true;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsDetail.AllowZoomDetail = false;
			this.gridView.OptionsDetail.EnableMasterViewMode = false;
			this.gridView.OptionsDetail.ShowDetailTabs = false;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowDetailButtons = false;
			this.gridView.OptionsView.ShowGroupPanel = false;
			// 
			// gcolSAUserUserCode
			// 
			this.gcolSAUserUserCode.Caption = "用户代码";
			this.gcolSAUserUserCode.Name = "gcolSAUserUserCode";
			this.gcolSAUserUserCode.ColumnEdit = this.repositoryitemSAUserUserCode;
			this.gcolSAUserUserCode.Visible = true;
			this.gcolSAUserUserCode.FieldName = "UserCode";
			this.gcolSAUserUserCode.VisibleIndex = 1;
			// 
			// gcolSAUserName
			// 
			this.gcolSAUserName.Caption = "姓名";
			this.gcolSAUserName.Name = "gcolSAUserName";
			this.gcolSAUserName.ColumnEdit = this.repositoryitemSAUserName;
			this.gcolSAUserName.Visible = true;
			this.gcolSAUserName.FieldName = "Name";
			this.gcolSAUserName.VisibleIndex = 2;
			// 
			// gcolSAUserUserPassword
			// 
			this.gcolSAUserUserPassword.Caption = "密码";
			this.gcolSAUserUserPassword.Name = "gcolSAUserUserPassword";
			this.gcolSAUserUserPassword.ColumnEdit = this.repositoryitemSAUserUserPassword;
			this.gcolSAUserUserPassword.Visible = true;
			this.gcolSAUserUserPassword.FieldName = "UserPassword";
			this.gcolSAUserUserPassword.VisibleIndex = 3;
			// 
			// gcolSAUserShortName
			// 
			this.gcolSAUserShortName.Caption = "昵称";
			this.gcolSAUserShortName.Name = "gcolSAUserShortName";
			this.gcolSAUserShortName.ColumnEdit = this.repositoryitemSAUserShortName;
			this.gcolSAUserShortName.Visible = true;
			this.gcolSAUserShortName.FieldName = "ShortName";
			this.gcolSAUserShortName.VisibleIndex = 4;
			// 
			// gcolSAUserEmailAddress
			// 
			this.gcolSAUserEmailAddress.Caption = "邮件";
			this.gcolSAUserEmailAddress.Name = "gcolSAUserEmailAddress";
			this.gcolSAUserEmailAddress.ColumnEdit = this.repositoryitemSAUserEmailAddress;
			this.gcolSAUserEmailAddress.Visible = true;
			this.gcolSAUserEmailAddress.FieldName = "EmailAddress";
			this.gcolSAUserEmailAddress.VisibleIndex = 5;
			// 
			// gcolSAUserCompanyCode
			// 
			this.gcolSAUserCompanyCode.Caption = "公司代码";
			this.gcolSAUserCompanyCode.Name = "gcolSAUserCompanyCode";
			this.gcolSAUserCompanyCode.ColumnEdit = this.repositoryitemSAUserCompanyCode;
			this.gcolSAUserCompanyCode.Visible = true;
			this.gcolSAUserCompanyCode.FieldName = "CompanyCode";
			this.gcolSAUserCompanyCode.VisibleIndex = 6;
			// 
			// gcolSAUserCompanyName
			// 
			this.gcolSAUserCompanyName.Caption = "公司名称";
			this.gcolSAUserCompanyName.Name = "gcolSAUserCompanyName";
			this.gcolSAUserCompanyName.ColumnEdit = this.repositoryitemSAUserCompanyName;
			this.gcolSAUserCompanyName.Visible = true;
			this.gcolSAUserCompanyName.FieldName = "CompanyName";
			this.gcolSAUserCompanyName.VisibleIndex = 7;
			// 
			// gcolSAUserOfficeCode
			// 
			this.gcolSAUserOfficeCode.Caption = "机构代码";
			this.gcolSAUserOfficeCode.Name = "gcolSAUserOfficeCode";
			this.gcolSAUserOfficeCode.ColumnEdit = this.repositoryitemSAUserOfficeCode;
			this.gcolSAUserOfficeCode.Visible = true;
			this.gcolSAUserOfficeCode.FieldName = "OfficeCode";
			this.gcolSAUserOfficeCode.VisibleIndex = 8;
			// 
			// gcolSAUserOUID
			// 
			this.gcolSAUserOUID.Caption = "OUID";
			this.gcolSAUserOUID.Name = "gcolSAUserOUID";
			this.gcolSAUserOUID.ColumnEdit = this.repositoryitemSAUserOUID;
			this.gcolSAUserOUID.Visible = true;
			this.gcolSAUserOUID.FieldName = "OUID";
			this.gcolSAUserOUID.VisibleIndex = 9;
			// 
			// gcolSAUserOfficeName
			// 
			this.gcolSAUserOfficeName.Caption = "机构名称";
			this.gcolSAUserOfficeName.Name = "gcolSAUserOfficeName";
			this.gcolSAUserOfficeName.ColumnEdit = this.repositoryitemSAUserOfficeName;
			this.gcolSAUserOfficeName.Visible = true;
			this.gcolSAUserOfficeName.FieldName = "OfficeName";
			this.gcolSAUserOfficeName.VisibleIndex = 10;
			// 
			// gcolSAUserEmployeeID
			// 
			this.gcolSAUserEmployeeID.Caption = "员工代码";
			this.gcolSAUserEmployeeID.Name = "gcolSAUserEmployeeID";
			this.gcolSAUserEmployeeID.ColumnEdit = this.repositoryitemSAUserEmployeeID;
			this.gcolSAUserEmployeeID.Visible = true;
			this.gcolSAUserEmployeeID.FieldName = "EmployeeID";
			this.gcolSAUserEmployeeID.VisibleIndex = 11;
			// 
			// gcolSAUserActivie
			// 
			this.gcolSAUserActivie.Caption = "是否激活";
			this.gcolSAUserActivie.Name = "gcolSAUserActivie";
			this.gcolSAUserActivie.ColumnEdit = this.repositoryitemSAUserActivie;
			this.gcolSAUserActivie.Visible = true;
			this.gcolSAUserActivie.FieldName = "Activie";
			this.gcolSAUserActivie.VisibleIndex = 12;
			// 
			// gcolSAUserLoggingOn
			// 
			this.gcolSAUserLoggingOn.Caption = "登录时间";
			this.gcolSAUserLoggingOn.Name = "gcolSAUserLoggingOn";
			this.gcolSAUserLoggingOn.ColumnEdit = this.repositoryitemSAUserLoggingOn;
			this.gcolSAUserLoggingOn.Visible = true;
			this.gcolSAUserLoggingOn.FieldName = "LoggingOn";
			this.gcolSAUserLoggingOn.VisibleIndex = 13;
			// 
			// gcolSAUserLoggingOff
			// 
			this.gcolSAUserLoggingOff.Caption = "退出时间";
			this.gcolSAUserLoggingOff.Name = "gcolSAUserLoggingOff";
			this.gcolSAUserLoggingOff.ColumnEdit = this.repositoryitemSAUserLoggingOff;
			this.gcolSAUserLoggingOff.Visible = true;
			this.gcolSAUserLoggingOff.FieldName = "LoggingOff";
			this.gcolSAUserLoggingOff.VisibleIndex = 14;
			// 
			// gcolSAUserAccountExpiredDate
			// 
			this.gcolSAUserAccountExpiredDate.Caption = "账号失效日期";
			this.gcolSAUserAccountExpiredDate.Name = "gcolSAUserAccountExpiredDate";
			this.gcolSAUserAccountExpiredDate.ColumnEdit = this.repositoryitemSAUserAccountExpiredDate;
			this.gcolSAUserAccountExpiredDate.Visible = true;
			this.gcolSAUserAccountExpiredDate.FieldName = "AccountExpiredDate";
			this.gcolSAUserAccountExpiredDate.VisibleIndex = 15;
			// 
			// gcolSAUserPasswordExpiredDate
			// 
			this.gcolSAUserPasswordExpiredDate.Caption = "密码失效日期";
			this.gcolSAUserPasswordExpiredDate.Name = "gcolSAUserPasswordExpiredDate";
			this.gcolSAUserPasswordExpiredDate.ColumnEdit = this.repositoryitemSAUserPasswordExpiredDate;
			this.gcolSAUserPasswordExpiredDate.Visible = true;
			this.gcolSAUserPasswordExpiredDate.FieldName = "PasswordExpiredDate";
			this.gcolSAUserPasswordExpiredDate.VisibleIndex = 16;
			// 
			// gcolSAUserPreviousResetDate
			// 
			this.gcolSAUserPreviousResetDate.Caption = "前次密码设置日期";
			this.gcolSAUserPreviousResetDate.Name = "gcolSAUserPreviousResetDate";
			this.gcolSAUserPreviousResetDate.ColumnEdit = this.repositoryitemSAUserPreviousResetDate;
			this.gcolSAUserPreviousResetDate.Visible = true;
			this.gcolSAUserPreviousResetDate.FieldName = "PreviousResetDate";
			this.gcolSAUserPreviousResetDate.VisibleIndex = 17;
			// 
			// gcolSAUserMananger
			// 
			this.gcolSAUserMananger.Caption = "主管领导";
			this.gcolSAUserMananger.Name = "gcolSAUserMananger";
			this.gcolSAUserMananger.ColumnEdit = this.repositoryitemSAUserMananger;
			this.gcolSAUserMananger.Visible = true;
			this.gcolSAUserMananger.FieldName = "Mananger";
			this.gcolSAUserMananger.VisibleIndex = 18;
			// 
			// gcolSAUserRegion
			// 
			this.gcolSAUserRegion.Caption = "辖管地区";
			this.gcolSAUserRegion.Name = "gcolSAUserRegion";
			this.gcolSAUserRegion.ColumnEdit = this.repositoryitemSAUserRegion;
			this.gcolSAUserRegion.Visible = true;
			this.gcolSAUserRegion.FieldName = "Region";
			this.gcolSAUserRegion.VisibleIndex = 19;
			// 
			// gcolSAUserDataRangeType
			// 
			this.gcolSAUserDataRangeType.Caption = "数据安全范围类型";
			this.gcolSAUserDataRangeType.Name = "gcolSAUserDataRangeType";
			this.gcolSAUserDataRangeType.ColumnEdit = this.repositoryitemSAUserDataRangeType;
			this.gcolSAUserDataRangeType.Visible = true;
			this.gcolSAUserDataRangeType.FieldName = "DataRangeType";
			this.gcolSAUserDataRangeType.VisibleIndex = 20;
			// 
			// gcolSAUserMobile
			// 
			this.gcolSAUserMobile.Caption = "手机";
			this.gcolSAUserMobile.Name = "gcolSAUserMobile";
			this.gcolSAUserMobile.ColumnEdit = this.repositoryitemSAUserMobile;
			this.gcolSAUserMobile.Visible = true;
			this.gcolSAUserMobile.FieldName = "Mobile";
			this.gcolSAUserMobile.VisibleIndex = 21;
			// 
			// gcolSAUserCreateUser
			// 
			this.gcolSAUserCreateUser.Caption = "创建用户";
			this.gcolSAUserCreateUser.Name = "gcolSAUserCreateUser";
			this.gcolSAUserCreateUser.ColumnEdit = this.repositoryitemSAUserCreateUser;
			this.gcolSAUserCreateUser.Visible = true;
			this.gcolSAUserCreateUser.FieldName = "CreateUser";
			this.gcolSAUserCreateUser.VisibleIndex = 22;
			// 
			// gcolSAUserCreateDatetime
			// 
			this.gcolSAUserCreateDatetime.Caption = "创建日期";
			this.gcolSAUserCreateDatetime.Name = "gcolSAUserCreateDatetime";
			this.gcolSAUserCreateDatetime.ColumnEdit = this.repositoryitemSAUserCreateDatetime;
			this.gcolSAUserCreateDatetime.Visible = true;
			this.gcolSAUserCreateDatetime.FieldName = "CreateDatetime";
			this.gcolSAUserCreateDatetime.VisibleIndex = 23;
			// 
			// repositoryitemSAUserUserCode
			// 
			this.repositoryitemSAUserUserCode.AutoHeight = false;
			this.repositoryitemSAUserUserCode.Name = "repositoryitemSAUserUserCode";
			// 
			// repositoryitemSAUserName
			// 
			this.repositoryitemSAUserName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemSAUserName.Name = "repositoryitemSAUserName";
			// 
			// repositoryitemSAUserUserPassword
			// 
			this.repositoryitemSAUserUserPassword.AutoHeight = false;
			this.repositoryitemSAUserUserPassword.Name = "repositoryitemSAUserUserPassword";
			// 
			// repositoryitemSAUserShortName
			// 
			this.repositoryitemSAUserShortName.AutoHeight = false;
			this.repositoryitemSAUserShortName.Name = "repositoryitemSAUserShortName";
			// 
			// repositoryitemSAUserEmailAddress
			// 
			this.repositoryitemSAUserEmailAddress.AutoHeight = false;
			this.repositoryitemSAUserEmailAddress.Name = "repositoryitemSAUserEmailAddress";
			// 
			// repositoryitemSAUserCompanyCode
			// 
			this.repositoryitemSAUserCompanyCode.AutoHeight = false;
			this.repositoryitemSAUserCompanyCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemSAUserCompanyCode.Name = "repositoryitemSAUserCompanyCode";
			this.repositoryitemSAUserCompanyCode.NullText = "";
			// 
			// repositoryitemSAUserCompanyName
			// 
			this.repositoryitemSAUserCompanyName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemSAUserCompanyName.Name = "repositoryitemSAUserCompanyName";
			// 
			// repositoryitemSAUserOfficeCode
			// 
			this.repositoryitemSAUserOfficeCode.AutoHeight = false;
			this.repositoryitemSAUserOfficeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemSAUserOfficeCode.Name = "repositoryitemSAUserOfficeCode";
			this.repositoryitemSAUserOfficeCode.NullText = "";
			// 
			// repositoryitemSAUserOUID
			// 
			this.repositoryitemSAUserOUID.AutoHeight = false;
			this.repositoryitemSAUserOUID.Name = "repositoryitemSAUserOUID";
			// 
			// repositoryitemSAUserOfficeName
			// 
			this.repositoryitemSAUserOfficeName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemSAUserOfficeName.Name = "repositoryitemSAUserOfficeName";
			// 
			// repositoryitemSAUserEmployeeID
			// 
			this.repositoryitemSAUserEmployeeID.AutoHeight = false;
			this.repositoryitemSAUserEmployeeID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemSAUserEmployeeID.Name = "repositoryitemSAUserEmployeeID";
			this.repositoryitemSAUserEmployeeID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryitemSAUserEmployeeID_ButtonClick);
			// 
			// repositoryitemSAUserActivie
			// 
			this.repositoryitemSAUserActivie.AutoHeight = false;
			this.repositoryitemSAUserActivie.Name = "repositoryitemSAUserActivie";
			// 
			// repositoryitemSAUserLoggingOn
			// 
			this.repositoryitemSAUserLoggingOn.AutoHeight = false;
			this.repositoryitemSAUserLoggingOn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemSAUserLoggingOn.Name = "repositoryitemSAUserLoggingOn";
			// 
			// repositoryitemSAUserLoggingOff
			// 
			this.repositoryitemSAUserLoggingOff.AutoHeight = false;
			this.repositoryitemSAUserLoggingOff.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemSAUserLoggingOff.Name = "repositoryitemSAUserLoggingOff";
			// 
			// repositoryitemSAUserAccountExpiredDate
			// 
			this.repositoryitemSAUserAccountExpiredDate.AutoHeight = false;
			this.repositoryitemSAUserAccountExpiredDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemSAUserAccountExpiredDate.Name = "repositoryitemSAUserAccountExpiredDate";
			// 
			// repositoryitemSAUserPasswordExpiredDate
			// 
			this.repositoryitemSAUserPasswordExpiredDate.AutoHeight = false;
			this.repositoryitemSAUserPasswordExpiredDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemSAUserPasswordExpiredDate.Name = "repositoryitemSAUserPasswordExpiredDate";
			// 
			// repositoryitemSAUserPreviousResetDate
			// 
			this.repositoryitemSAUserPreviousResetDate.AutoHeight = false;
			this.repositoryitemSAUserPreviousResetDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemSAUserPreviousResetDate.Name = "repositoryitemSAUserPreviousResetDate";
			// 
			// repositoryitemSAUserMananger
			// 
			this.repositoryitemSAUserMananger.AutoHeight = false;
			this.repositoryitemSAUserMananger.Name = "repositoryitemSAUserMananger";
			// 
			// repositoryitemSAUserRegion
			// 
			this.repositoryitemSAUserRegion.AutoHeight = false;
			this.repositoryitemSAUserRegion.Name = "repositoryitemSAUserRegion";
			// 
			// repositoryitemSAUserDataRangeType
			// 
			this.repositoryitemSAUserDataRangeType.AutoHeight = false;
			this.repositoryitemSAUserDataRangeType.Name = "repositoryitemSAUserDataRangeType";
			// 
			// repositoryitemSAUserMobile
			// 
			this.repositoryitemSAUserMobile.AutoHeight = false;
			this.repositoryitemSAUserMobile.Name = "repositoryitemSAUserMobile";
			// 
			// repositoryitemSAUserCreateUser
			// 
			this.repositoryitemSAUserCreateUser.AutoHeight = false;
			this.repositoryitemSAUserCreateUser.Name = "repositoryitemSAUserCreateUser";
			// 
			// repositoryitemSAUserCreateDatetime
			// 
			this.repositoryitemSAUserCreateDatetime.AutoHeight = false;
			this.repositoryitemSAUserCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemSAUserCreateDatetime.Name = "repositoryitemSAUserCreateDatetime";
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.gridControl);
			this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
			this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
			// 
			// frmSAUserGrid
			// 
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AuthorizProvider.SetDescription(this, "查看");
			this.AuthorizProvider.SetID(this, "");
			this.AuthorizProvider.SetParent(this, "");
			this.GridControl = this.gridControl;
			this.MainView = this.gridView;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "frmSAUserGrid";
			this.Text = "系统用户列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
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
	}
}
