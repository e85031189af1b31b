/*
 * Shows a list of office records (OGOffice entities) in a DevExpress grid whose 23 columns bind to
 * entity properties by field name. InitializeComponent builds the grid, its single view, the
 * columns and an in-cell editor for each column. OnLoadEx then attaches the double-click handler
 * and starts filling the company and superior-office lookup editors from their providers.
 * Double-clicking an empty grid opens the frmOGOffice detail form with a new entity and, on OK,
 * appends it to the bound collection. Double-clicking a focused row opens the same form for that
 * row's entity.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using ALLATRO.Utils;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Common;



using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

#endregion

using SYSATIX.Client.Detail;



namespace SYSATIX.Client.GridControl
{
    /// <summary>
	/// 机构网点列表
	/// </summary>
	public class ctlOGOfficeGridControl : ALLATRO.UI.Controls.UserControl
	{
        #region control
        /// <summary>
        /// Callers supply the data source; only a PersistenceCollection of OGOffice lets the
        /// double-click handler append new entities to it.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;

        /// <summary>
        /// Each column shows the entity property named by its FieldName and edits it with the
        /// repository item assigned as its ColumnEdit.
        /// </summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeCompanyCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeOfficeCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeOfficeName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeShortName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeSuperOfficeCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeOfficeType;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeManager;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeStaffNumber;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeFunctions;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeAddress;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficePostalCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeContactName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeContactTitle;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficePhone;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeFax;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeCreateUser;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeCreateUserOffice;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeCreateDatetime;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeLastUpdateUser;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeLastUserOffice;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeLastUpdateDatetime;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeRemark;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeOUID;

        /// <summary>
        /// Lookup editor for CompanyCode; OnLoadEx fills its list through Dealer1Provider.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGOfficeCompanyCode;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOfficeOfficeCode;

        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGOfficeOfficeName;

        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGOfficeShortName;

        /// <summary>
        /// Lookup editor for SuperOfficeCode; OnLoadEx fills its list through OGOfficeProvider, so
        /// each office points to another office of the same kind.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGOfficeSuperOfficeCode;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOfficeOfficeType;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOfficeManager;

        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemOGOfficeStaffNumber;

        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGOfficeFunctions;

        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGOfficeAddress;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOfficePostalCode;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOfficeContactName;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOfficeContactTitle;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOfficePhone;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOfficeFax;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOfficeCreateUser;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOfficeCreateUserOffice;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemOGOfficeCreateDatetime;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOfficeLastUpdateUser;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOfficeLastUserOffice;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemOGOfficeLastUpdateDatetime;

        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGOfficeRemark;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOfficeOUID;
        #endregion

        /// <summary>
        /// Backing field for EnableEdit.
        /// </summary>
        private bool enableEdit;

        private System.ComponentModel.IContainer components = null;

        public ctlOGOfficeGridControl()
		{
			InitializeComponent();
		}

        /// <summary>
        /// The grid, the view and every repository item are bracketed by BeginInit and EndInit so
        /// that their settings take effect together. The editors are registered in
        /// GridControl.RepositoryItems and then assigned to columns through ColumnEdit. The
        /// embedded navigator is turned on, but all of its listed buttons are hidden.
        /// </summary>
        protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOGOfficeGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolOGOfficeCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeOfficeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeOfficeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeSuperOfficeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeOfficeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeStaffNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeFunctions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficePostalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeContactTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeCreateUserOffice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeLastUserOffice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGOfficeOUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGOfficeCompanyCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemOGOfficeOfficeCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGOfficeOfficeName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemOGOfficeShortName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemOGOfficeSuperOfficeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemOGOfficeOfficeType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGOfficeManager = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGOfficeStaffNumber = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemOGOfficeFunctions = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemOGOfficeAddress = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemOGOfficePostalCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGOfficeContactName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGOfficeContactTitle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGOfficePhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGOfficeFax = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGOfficeCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGOfficeCreateUserOffice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGOfficeCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemOGOfficeLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGOfficeLastUserOffice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGOfficeLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemOGOfficeRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemOGOfficeOUID = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeOfficeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeOfficeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeSuperOfficeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeOfficeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeStaffNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeFunctions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficePostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeContactTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeCreateUserOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeLastUserOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeLastUpdateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeOUID)).BeginInit();
            this.SuspendLayout();
            // 
            // GridControl
            // 
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // GridControl.EmbeddedNavigator
            // 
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
            this.GridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.GridControl.Location = new System.Drawing.Point(0, 22);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemOGOfficeCompanyCode,
            this.repositoryitemOGOfficeOfficeCode,
            this.repositoryitemOGOfficeOfficeName,
            this.repositoryitemOGOfficeShortName,
            this.repositoryitemOGOfficeSuperOfficeCode,
            this.repositoryitemOGOfficeOfficeType,
            this.repositoryitemOGOfficeManager,
            this.repositoryitemOGOfficeStaffNumber,
            this.repositoryitemOGOfficeFunctions,
            this.repositoryitemOGOfficeAddress,
            this.repositoryitemOGOfficePostalCode,
            this.repositoryitemOGOfficeContactName,
            this.repositoryitemOGOfficeContactTitle,
            this.repositoryitemOGOfficePhone,
            this.repositoryitemOGOfficeFax,
            this.repositoryitemOGOfficeCreateUser,
            this.repositoryitemOGOfficeCreateUserOffice,
            this.repositoryitemOGOfficeCreateDatetime,
            this.repositoryitemOGOfficeLastUpdateUser,
            this.repositoryitemOGOfficeLastUserOffice,
            this.repositoryitemOGOfficeLastUpdateDatetime,
            this.repositoryitemOGOfficeRemark,
            this.repositoryitemOGOfficeOUID});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolOGOfficeCompanyCode,
            this.gcolOGOfficeOfficeCode,
            this.gcolOGOfficeOfficeName,
            this.gcolOGOfficeShortName,
            this.gcolOGOfficeSuperOfficeCode,
            this.gcolOGOfficeOfficeType,
            this.gcolOGOfficeManager,
            this.gcolOGOfficeStaffNumber,
            this.gcolOGOfficeFunctions,
            this.gcolOGOfficeAddress,
            this.gcolOGOfficePostalCode,
            this.gcolOGOfficeContactName,
            this.gcolOGOfficeContactTitle,
            this.gcolOGOfficePhone,
            this.gcolOGOfficeFax,
            this.gcolOGOfficeCreateUser,
            this.gcolOGOfficeCreateUserOffice,
            this.gcolOGOfficeCreateDatetime,
            this.gcolOGOfficeLastUpdateUser,
            this.gcolOGOfficeLastUserOffice,
            this.gcolOGOfficeLastUpdateDatetime,
            this.gcolOGOfficeRemark,
            this.gcolOGOfficeOUID});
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
            // 
            // gcolOGOfficeCompanyCode
            // 
            this.gcolOGOfficeCompanyCode.Caption = "所属公司代码";
            this.gcolOGOfficeCompanyCode.Name = "gcolOGOfficeCompanyCode";
            this.gcolOGOfficeCompanyCode.ColumnEdit = this.repositoryitemOGOfficeCompanyCode;
            this.gcolOGOfficeCompanyCode.Visible = true;
            this.gcolOGOfficeCompanyCode.FieldName = "CompanyCode";
            this.gcolOGOfficeCompanyCode.VisibleIndex = 1;
            // 
            // gcolOGOfficeOfficeCode
            // 
            this.gcolOGOfficeOfficeCode.Caption = "机构代码";
            this.gcolOGOfficeOfficeCode.Name = "gcolOGOfficeOfficeCode";
            this.gcolOGOfficeOfficeCode.ColumnEdit = this.repositoryitemOGOfficeOfficeCode;
            this.gcolOGOfficeOfficeCode.Visible = true;
            this.gcolOGOfficeOfficeCode.FieldName = "OfficeCode";
            this.gcolOGOfficeOfficeCode.VisibleIndex = 2;
            // 
            // gcolOGOfficeOfficeName
            // 
            this.gcolOGOfficeOfficeName.Caption = "机构名称";
            this.gcolOGOfficeOfficeName.Name = "gcolOGOfficeOfficeName";
            this.gcolOGOfficeOfficeName.ColumnEdit = this.repositoryitemOGOfficeOfficeName;
            this.gcolOGOfficeOfficeName.Visible = true;
            this.gcolOGOfficeOfficeName.FieldName = "OfficeName";
            this.gcolOGOfficeOfficeName.VisibleIndex = 3;
            // 
            // gcolOGOfficeShortName
            // 
            this.gcolOGOfficeShortName.Caption = "所属公司名称";
            this.gcolOGOfficeShortName.Name = "gcolOGOfficeShortName";
            this.gcolOGOfficeShortName.ColumnEdit = this.repositoryitemOGOfficeShortName;
            this.gcolOGOfficeShortName.Visible = true;
            this.gcolOGOfficeShortName.FieldName = "ShortName";
            this.gcolOGOfficeShortName.VisibleIndex = 4;
            // 
            // gcolOGOfficeSuperOfficeCode
            // 
            this.gcolOGOfficeSuperOfficeCode.Caption = "主管机构";
            this.gcolOGOfficeSuperOfficeCode.Name = "gcolOGOfficeSuperOfficeCode";
            this.gcolOGOfficeSuperOfficeCode.ColumnEdit = this.repositoryitemOGOfficeSuperOfficeCode;
            this.gcolOGOfficeSuperOfficeCode.Visible = true;
            this.gcolOGOfficeSuperOfficeCode.FieldName = "SuperOfficeCode";
            this.gcolOGOfficeSuperOfficeCode.VisibleIndex = 5;
            // 
            // gcolOGOfficeOfficeType
            // 
            this.gcolOGOfficeOfficeType.Caption = "机构性质";
            this.gcolOGOfficeOfficeType.Name = "gcolOGOfficeOfficeType";
            this.gcolOGOfficeOfficeType.ColumnEdit = this.repositoryitemOGOfficeOfficeType;
            this.gcolOGOfficeOfficeType.Visible = true;
            this.gcolOGOfficeOfficeType.FieldName = "OfficeType";
            this.gcolOGOfficeOfficeType.VisibleIndex = 6;
            // 
            // gcolOGOfficeManager
            // 
            this.gcolOGOfficeManager.Caption = "主管经理";
            this.gcolOGOfficeManager.Name = "gcolOGOfficeManager";
            this.gcolOGOfficeManager.ColumnEdit = this.repositoryitemOGOfficeManager;
            this.gcolOGOfficeManager.Visible = true;
            this.gcolOGOfficeManager.FieldName = "Manager";
            this.gcolOGOfficeManager.VisibleIndex = 7;
            // 
            // gcolOGOfficeStaffNumber
            // 
            this.gcolOGOfficeStaffNumber.Caption = "在编人员数";
            this.gcolOGOfficeStaffNumber.Name = "gcolOGOfficeStaffNumber";
            this.gcolOGOfficeStaffNumber.ColumnEdit = this.repositoryitemOGOfficeStaffNumber;
            this.gcolOGOfficeStaffNumber.Visible = true;
            this.gcolOGOfficeStaffNumber.FieldName = "StaffNumber";
            this.gcolOGOfficeStaffNumber.VisibleIndex = 8;
            // 
            // gcolOGOfficeFunctions
            // 
            this.gcolOGOfficeFunctions.Caption = "机构职能";
            this.gcolOGOfficeFunctions.Name = "gcolOGOfficeFunctions";
            this.gcolOGOfficeFunctions.ColumnEdit = this.repositoryitemOGOfficeFunctions;
            this.gcolOGOfficeFunctions.Visible = true;
            this.gcolOGOfficeFunctions.FieldName = "Functions";
            this.gcolOGOfficeFunctions.VisibleIndex = 9;
            // 
            // gcolOGOfficeAddress
            // 
            this.gcolOGOfficeAddress.Caption = "地址";
            this.gcolOGOfficeAddress.Name = "gcolOGOfficeAddress";
            this.gcolOGOfficeAddress.ColumnEdit = this.repositoryitemOGOfficeAddress;
            this.gcolOGOfficeAddress.Visible = true;
            this.gcolOGOfficeAddress.FieldName = "Address";
            this.gcolOGOfficeAddress.VisibleIndex = 10;
            // 
            // gcolOGOfficePostalCode
            // 
            this.gcolOGOfficePostalCode.Caption = "邮编";
            this.gcolOGOfficePostalCode.Name = "gcolOGOfficePostalCode";
            this.gcolOGOfficePostalCode.ColumnEdit = this.repositoryitemOGOfficePostalCode;
            this.gcolOGOfficePostalCode.Visible = true;
            this.gcolOGOfficePostalCode.FieldName = "PostalCode";
            this.gcolOGOfficePostalCode.VisibleIndex = 11;
            // 
            // gcolOGOfficeContactName
            // 
            this.gcolOGOfficeContactName.Caption = "联系人";
            this.gcolOGOfficeContactName.Name = "gcolOGOfficeContactName";
            this.gcolOGOfficeContactName.ColumnEdit = this.repositoryitemOGOfficeContactName;
            this.gcolOGOfficeContactName.Visible = true;
            this.gcolOGOfficeContactName.FieldName = "ContactName";
            this.gcolOGOfficeContactName.VisibleIndex = 12;
            // 
            // gcolOGOfficeContactTitle
            // 
            this.gcolOGOfficeContactTitle.Caption = "联系人称谓";
            this.gcolOGOfficeContactTitle.Name = "gcolOGOfficeContactTitle";
            this.gcolOGOfficeContactTitle.ColumnEdit = this.repositoryitemOGOfficeContactTitle;
            this.gcolOGOfficeContactTitle.Visible = true;
            this.gcolOGOfficeContactTitle.FieldName = "ContactTitle";
            this.gcolOGOfficeContactTitle.VisibleIndex = 13;
            // 
            // gcolOGOfficePhone
            // 
            this.gcolOGOfficePhone.Caption = "联系电话";
            this.gcolOGOfficePhone.Name = "gcolOGOfficePhone";
            this.gcolOGOfficePhone.ColumnEdit = this.repositoryitemOGOfficePhone;
            this.gcolOGOfficePhone.Visible = true;
            this.gcolOGOfficePhone.FieldName = "Phone";
            this.gcolOGOfficePhone.VisibleIndex = 14;
            // 
            // gcolOGOfficeFax
            // 
            this.gcolOGOfficeFax.Caption = "传真";
            this.gcolOGOfficeFax.Name = "gcolOGOfficeFax";
            this.gcolOGOfficeFax.ColumnEdit = this.repositoryitemOGOfficeFax;
            this.gcolOGOfficeFax.Visible = true;
            this.gcolOGOfficeFax.FieldName = "Fax";
            this.gcolOGOfficeFax.VisibleIndex = 15;
            // 
            // gcolOGOfficeCreateUser
            // 
            this.gcolOGOfficeCreateUser.Caption = "创建用户";
            this.gcolOGOfficeCreateUser.Name = "gcolOGOfficeCreateUser";
            this.gcolOGOfficeCreateUser.ColumnEdit = this.repositoryitemOGOfficeCreateUser;
            this.gcolOGOfficeCreateUser.Visible = true;
            this.gcolOGOfficeCreateUser.FieldName = "CreateUser";
            this.gcolOGOfficeCreateUser.VisibleIndex = 16;
            // 
            // gcolOGOfficeCreateUserOffice
            // 
            this.gcolOGOfficeCreateUserOffice.Caption = "数据创建办事处";
            this.gcolOGOfficeCreateUserOffice.Name = "gcolOGOfficeCreateUserOffice";
            this.gcolOGOfficeCreateUserOffice.ColumnEdit = this.repositoryitemOGOfficeCreateUserOffice;
            this.gcolOGOfficeCreateUserOffice.Visible = true;
            this.gcolOGOfficeCreateUserOffice.FieldName = "CreateUserOffice";
            this.gcolOGOfficeCreateUserOffice.VisibleIndex = 17;
            // 
            // gcolOGOfficeCreateDatetime
            // 
            this.gcolOGOfficeCreateDatetime.Caption = "创建日期";
            this.gcolOGOfficeCreateDatetime.Name = "gcolOGOfficeCreateDatetime";
            this.gcolOGOfficeCreateDatetime.ColumnEdit = this.repositoryitemOGOfficeCreateDatetime;
            this.gcolOGOfficeCreateDatetime.Visible = true;
            this.gcolOGOfficeCreateDatetime.FieldName = "CreateDatetime";
            this.gcolOGOfficeCreateDatetime.VisibleIndex = 18;
            // 
            // gcolOGOfficeLastUpdateUser
            // 
            this.gcolOGOfficeLastUpdateUser.Caption = "修改用户";
            this.gcolOGOfficeLastUpdateUser.Name = "gcolOGOfficeLastUpdateUser";
            this.gcolOGOfficeLastUpdateUser.ColumnEdit = this.repositoryitemOGOfficeLastUpdateUser;
            this.gcolOGOfficeLastUpdateUser.Visible = true;
            this.gcolOGOfficeLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolOGOfficeLastUpdateUser.VisibleIndex = 19;
            // 
            // gcolOGOfficeLastUserOffice
            // 
            this.gcolOGOfficeLastUserOffice.Caption = "数据最后更新办事处";
            this.gcolOGOfficeLastUserOffice.Name = "gcolOGOfficeLastUserOffice";
            this.gcolOGOfficeLastUserOffice.ColumnEdit = this.repositoryitemOGOfficeLastUserOffice;
            this.gcolOGOfficeLastUserOffice.Visible = true;
            this.gcolOGOfficeLastUserOffice.FieldName = "LastUserOffice";
            this.gcolOGOfficeLastUserOffice.VisibleIndex = 20;
            // 
            // gcolOGOfficeLastUpdateDatetime
            // 
            this.gcolOGOfficeLastUpdateDatetime.Caption = "修改日期";
            this.gcolOGOfficeLastUpdateDatetime.Name = "gcolOGOfficeLastUpdateDatetime";
            this.gcolOGOfficeLastUpdateDatetime.ColumnEdit = this.repositoryitemOGOfficeLastUpdateDatetime;
            this.gcolOGOfficeLastUpdateDatetime.Visible = true;
            this.gcolOGOfficeLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolOGOfficeLastUpdateDatetime.VisibleIndex = 21;
            // 
            // gcolOGOfficeRemark
            // 
            this.gcolOGOfficeRemark.Caption = "备注";
            this.gcolOGOfficeRemark.Name = "gcolOGOfficeRemark";
            this.gcolOGOfficeRemark.ColumnEdit = this.repositoryitemOGOfficeRemark;
            this.gcolOGOfficeRemark.Visible = true;
            this.gcolOGOfficeRemark.FieldName = "Remark";
            this.gcolOGOfficeRemark.VisibleIndex = 22;
            // 
            // gcolOGOfficeOUID
            // 
            this.gcolOGOfficeOUID.Caption = "OUID";
            this.gcolOGOfficeOUID.Name = "gcolOGOfficeOUID";
            this.gcolOGOfficeOUID.ColumnEdit = this.repositoryitemOGOfficeOUID;
            this.gcolOGOfficeOUID.Visible = true;
            this.gcolOGOfficeOUID.FieldName = "OUID";
            this.gcolOGOfficeOUID.VisibleIndex = 23;
            // 
            // repositoryitemOGOfficeCompanyCode
            // 
            this.repositoryitemOGOfficeCompanyCode.AutoHeight = false;
            this.repositoryitemOGOfficeCompanyCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGOfficeCompanyCode.Name = "repositoryitemOGOfficeCompanyCode";
            this.repositoryitemOGOfficeCompanyCode.NullText = "";
            // 
            // repositoryitemOGOfficeOfficeCode
            // 
            this.repositoryitemOGOfficeOfficeCode.AutoHeight = false;
            this.repositoryitemOGOfficeOfficeCode.Name = "repositoryitemOGOfficeOfficeCode";
            // 
            // repositoryitemOGOfficeOfficeName
            // 
            this.repositoryitemOGOfficeOfficeName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGOfficeOfficeName.Name = "repositoryitemOGOfficeOfficeName";
            // 
            // repositoryitemOGOfficeShortName
            // 
            this.repositoryitemOGOfficeShortName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGOfficeShortName.Name = "repositoryitemOGOfficeShortName";
            // 
            // repositoryitemOGOfficeSuperOfficeCode
            // 
            this.repositoryitemOGOfficeSuperOfficeCode.AutoHeight = false;
            this.repositoryitemOGOfficeSuperOfficeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGOfficeSuperOfficeCode.Name = "repositoryitemOGOfficeSuperOfficeCode";
            this.repositoryitemOGOfficeSuperOfficeCode.NullText = "";
            // 
            // repositoryitemOGOfficeOfficeType
            // 
            this.repositoryitemOGOfficeOfficeType.AutoHeight = false;
            this.repositoryitemOGOfficeOfficeType.Name = "repositoryitemOGOfficeOfficeType";
            // 
            // repositoryitemOGOfficeManager
            // 
            this.repositoryitemOGOfficeManager.AutoHeight = false;
            this.repositoryitemOGOfficeManager.Name = "repositoryitemOGOfficeManager";
            // 
            // repositoryitemOGOfficeStaffNumber
            // 
            this.repositoryitemOGOfficeStaffNumber.AutoHeight = false;
            this.repositoryitemOGOfficeStaffNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemOGOfficeStaffNumber.Name = "repositoryitemOGOfficeStaffNumber";
            // 
            // repositoryitemOGOfficeFunctions
            // 
            this.repositoryitemOGOfficeFunctions.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGOfficeFunctions.Name = "repositoryitemOGOfficeFunctions";
            // 
            // repositoryitemOGOfficeAddress
            // 
            this.repositoryitemOGOfficeAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGOfficeAddress.Name = "repositoryitemOGOfficeAddress";
            // 
            // repositoryitemOGOfficePostalCode
            // 
            this.repositoryitemOGOfficePostalCode.AutoHeight = false;
            this.repositoryitemOGOfficePostalCode.Name = "repositoryitemOGOfficePostalCode";
            // 
            // repositoryitemOGOfficeContactName
            // 
            this.repositoryitemOGOfficeContactName.AutoHeight = false;
            this.repositoryitemOGOfficeContactName.Name = "repositoryitemOGOfficeContactName";
            // 
            // repositoryitemOGOfficeContactTitle
            // 
            this.repositoryitemOGOfficeContactTitle.AutoHeight = false;
            this.repositoryitemOGOfficeContactTitle.Name = "repositoryitemOGOfficeContactTitle";
            // 
            // repositoryitemOGOfficePhone
            // 
            this.repositoryitemOGOfficePhone.AutoHeight = false;
            this.repositoryitemOGOfficePhone.Name = "repositoryitemOGOfficePhone";
            // 
            // repositoryitemOGOfficeFax
            // 
            this.repositoryitemOGOfficeFax.AutoHeight = false;
            this.repositoryitemOGOfficeFax.Name = "repositoryitemOGOfficeFax";
            // 
            // repositoryitemOGOfficeCreateUser
            // 
            this.repositoryitemOGOfficeCreateUser.AutoHeight = false;
            this.repositoryitemOGOfficeCreateUser.Name = "repositoryitemOGOfficeCreateUser";
            // 
            // repositoryitemOGOfficeCreateUserOffice
            // 
            this.repositoryitemOGOfficeCreateUserOffice.AutoHeight = false;
            this.repositoryitemOGOfficeCreateUserOffice.Name = "repositoryitemOGOfficeCreateUserOffice";
            // 
            // repositoryitemOGOfficeCreateDatetime
            // 
            this.repositoryitemOGOfficeCreateDatetime.AutoHeight = false;
            this.repositoryitemOGOfficeCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGOfficeCreateDatetime.Name = "repositoryitemOGOfficeCreateDatetime";
            // 
            // repositoryitemOGOfficeLastUpdateUser
            // 
            this.repositoryitemOGOfficeLastUpdateUser.AutoHeight = false;
            this.repositoryitemOGOfficeLastUpdateUser.Name = "repositoryitemOGOfficeLastUpdateUser";
            // 
            // repositoryitemOGOfficeLastUserOffice
            // 
            this.repositoryitemOGOfficeLastUserOffice.AutoHeight = false;
            this.repositoryitemOGOfficeLastUserOffice.Name = "repositoryitemOGOfficeLastUserOffice";
            // 
            // repositoryitemOGOfficeLastUpdateDatetime
            // 
            this.repositoryitemOGOfficeLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemOGOfficeLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGOfficeLastUpdateDatetime.Name = "repositoryitemOGOfficeLastUpdateDatetime";
            // 
            // repositoryitemOGOfficeRemark
            // 
            this.repositoryitemOGOfficeRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGOfficeRemark.Name = "repositoryitemOGOfficeRemark";
            // 
            // repositoryitemOGOfficeOUID
            // 
            this.repositoryitemOGOfficeOUID.AutoHeight = false;
            this.repositoryitemOGOfficeOUID.Name = "repositoryitemOGOfficeOUID";
            // 
            // AuthorizProvider
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            // 
            // ctlOGOfficeGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlOGOfficeGridControl";
            this.Text = "机构网点列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeOfficeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeOfficeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeSuperOfficeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeOfficeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeStaffNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeFunctions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficePostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeContactTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeCreateUserOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeLastUserOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeLastUpdateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOfficeOUID)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only stores the flag.
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set
            {
                this.enableEdit = value;
            }
        }

        /// <summary>
        /// The base load logic runs first, then the handler is attached and both lookups are
        /// started. The same three arguments come before the provider type in each call: this
        /// control, then the repository item it fills, then true and false.
        /// </summary>
        protected override void OnLoadEx( EventArgs e )
        {
            base.OnLoadEx( e );			

            this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);

            //向GridControl里添加LookUpEdit编辑框的数据           
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.Dealer1Provider), this.repositoryitemOGOfficeCompanyCode, true, false);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.OGOfficeProvider), this.repositoryitemOGOfficeSuperOfficeCode, true, false);

        }

        /// <summary>
        /// Chooses between creating a new office and opening the focused one, based on how many
        /// rows the view shows.
        /// </summary>
        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // RowCount counts the visible rows, so this path also runs when the auto-filter row
            // hides every record. For example, a filter that matches nothing makes RowCount 0, and
            // a double-click then starts a new office.
            if (this.GridView.RowCount == 0)
            {
                BRAMENEX.Entity.OGOffice entity = new BRAMENEX.Entity.OGOffice();

                if (this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmOGOffice), new object[] { entity }) == System.Windows.Forms.DialogResult.OK)
                {
                    // If the data source is not this collection type, the OK result has no effect
                    // on the grid and the new entity is not shown.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.OGOffice>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.OGOffice> collection = (ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.OGOffice>)this.GridControl.DataSource;
                        if (collection != null)
                        {
                            collection.Add(entity);
                        }
                    }
                }
            }
            else if (this.GridView.FocusedRowHandle > -1)
            {
                // Negative row handles fail the check above, so this line does not run for them.
                // The `as` cast yields null for a row object that is not an OGOffice. The form
                // edits the entity in place, and its dialog result is not used here.
                BRAMENEX.Entity.OGOffice entity = this.GridView.GetRow(this.GridView.FocusedRowHandle) as BRAMENEX.Entity.OGOffice;
                this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmOGOffice), new object[] { entity });

            }
        }

    }
}
