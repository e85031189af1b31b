using System;

namespace SYSATIX.Client.Grid
{
    public class frmOGOfficeGrid : ALLATRO.UI.TableEdite
    {

        //Form 重写 Dispose，以清理组件列表。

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


        //Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components = null;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。  
        //不要使用代码编辑器修改它。
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::SYSATIX.Client.Grid.frmOGOfficeGrid));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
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
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Begin;
            this.gridControl.Location = new System.Drawing.Point(0, 22);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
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
            this.gridControl.Size = new System.Drawing.Size(895, 322);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowGroup = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            // 
            // 嵌套关系
            // 
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.ShowDetailTabs = false;
            // 
            // 视图
            // 
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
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
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            // 
            // AuthorizProvider
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, "");
            // 
            // frmOGOfficeGrid
            // 
            this.GridControl = this.gridControl;
            this.MainView = this.gridView;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "frmOGOfficeGrid";
            this.Text = "机构网点列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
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

        #region 局部变量
        private bool enableEdit;
        #endregion

        #region 属性

        public bool EnableEdit
        {
            get
            {
                return enableEdit;
            }
            set
            {
                enableEdit = value;
            }
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGOfficeCompanyCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOfficeOfficeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGOfficeOfficeName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGOfficeShortName;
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


        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeOfficeCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeOfficeName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeShortName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeSuperOfficeCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeOfficeType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeManager;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeStaffNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeFunctions;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficePostalCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeContactName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeContactTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficePhone;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeFax;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeCreateUserOffice;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeCreateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeLastUpdateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeLastUserOffice;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeLastUpdateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGOfficeOUID;

        #region 方法



        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            this.gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);
            AuthorizityManagerBase.Form = this;
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.Dealer1Provider), this.repositoryitemOGOfficeCompanyCode, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.OGOfficeProvider), this.repositoryitemOGOfficeSuperOfficeCode, true, true);
        }




        public frmOGOfficeGrid()
        {
            InitializeComponent();
            this.CollectionType = typeof(ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.OGOffice>);
        }

        #endregion
    }
}
