using System.Collections.Generic;
using CALNERO.Client;
using System.Windows.Forms;

namespace MS.Client.Grid
{
    partial class frmMSMemberShipGrid
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMSMemberShipGrid));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMSMemberShipMemberShipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipMemberCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipLastDuesId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipLastDuesDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipLastDuesAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipIsMember = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipLicenseNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipChassisNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipIDCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipHomePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipSmallPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipPostZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipEMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipOccupation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipCardDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipIsMobileReported = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMSMemberShipMemberShipNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipMemberCategory = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipLastDuesId = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMSMemberShipLastDuesDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSMemberShipLastDuesAmount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMSMemberShipIsMember = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemMSMemberShipPassword = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipCardID = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipLicenseNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipMemberName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipChassisNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipGender = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipBirthday = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSMemberShipIDCardNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipHomePhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipMobilePhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipSmallPhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipProvince = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMSMemberShipCity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipAddress = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMSMemberShipPostZip = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipEMail = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipOccupation = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipCardDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSMemberShipIsMobileReported = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemMSMemberShipRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMSMemberShipDocumentStatus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSMemberShipCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSMemberShipLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSMemberShipLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipMemberShipNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipMemberCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipLastDuesId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipLastDuesDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipLastDuesAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipIsMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipCardID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipLicenseNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipMemberName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipChassisNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipIDCardNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipHomePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipMobilePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipSmallPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipPostZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipOccupation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipCardDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipIsMobileReported)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipDocumentStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipLastUpdateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipLastUpdateUser)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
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
            this.repositoryitemMSMemberShipMemberShipNo,
            this.repositoryitemMSMemberShipMemberCategory,
            this.repositoryitemMSMemberShipLastDuesId,
            this.repositoryitemMSMemberShipLastDuesDate,
            this.repositoryitemMSMemberShipLastDuesAmount,
            this.repositoryitemMSMemberShipIsMember,
            this.repositoryitemMSMemberShipPassword,
            this.repositoryitemMSMemberShipCardID,
            this.repositoryitemMSMemberShipLicenseNumber,
            this.repositoryitemMSMemberShipMemberName,
            this.repositoryitemMSMemberShipChassisNumber,
            this.repositoryitemMSMemberShipGender,
            this.repositoryitemMSMemberShipBirthday,
            this.repositoryitemMSMemberShipIDCardNumber,
            this.repositoryitemMSMemberShipHomePhone,
            this.repositoryitemMSMemberShipMobilePhone,
            this.repositoryitemMSMemberShipSmallPhone,
            this.repositoryitemMSMemberShipProvince,
            this.repositoryitemMSMemberShipCity,
            this.repositoryitemMSMemberShipAddress,
            this.repositoryitemMSMemberShipPostZip,
            this.repositoryitemMSMemberShipEMail,
            this.repositoryitemMSMemberShipOccupation,
            this.repositoryitemMSMemberShipCardDate,
            this.repositoryitemMSMemberShipIsMobileReported,
            this.repositoryitemMSMemberShipRemark,
            this.repositoryitemMSMemberShipDocumentStatus,
            this.repositoryitemMSMemberShipCreateDatetime,
            this.repositoryitemMSMemberShipCreateUser,
            this.repositoryitemMSMemberShipLastUpdateDatetime,
            this.repositoryitemMSMemberShipLastUpdateUser});
            this.gridControl.Size = new System.Drawing.Size(895, 322);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMSMemberShipMemberShipNo,
            this.gcolMSMemberShipMemberCategory,
            this.gcolMSMemberShipLastDuesId,
            this.gcolMSMemberShipLastDuesDate,
            this.gcolMSMemberShipLastDuesAmount,
            this.gcolMSMemberShipIsMember,
            this.gcolMSMemberShipPassword,
            this.gcolMSMemberShipCardID,
            this.gcolMSMemberShipLicenseNumber,
            this.gcolMSMemberShipMemberName,
            this.gcolMSMemberShipChassisNumber,
            this.gcolMSMemberShipGender,
            this.gcolMSMemberShipBirthday,
            this.gcolMSMemberShipIDCardNumber,
            this.gcolMSMemberShipHomePhone,
            this.gcolMSMemberShipMobilePhone,
            this.gcolMSMemberShipSmallPhone,
            this.gcolMSMemberShipProvince,
            this.gcolMSMemberShipCity,
            this.gcolMSMemberShipAddress,
            this.gcolMSMemberShipPostZip,
            this.gcolMSMemberShipEMail,
            this.gcolMSMemberShipOccupation,
            this.gcolMSMemberShipCardDate,
            this.gcolMSMemberShipIsMobileReported,
            this.gcolMSMemberShipRemark,
            this.gcolMSMemberShipDocumentStatus,
            this.gcolMSMemberShipCreateDatetime,
            this.gcolMSMemberShipCreateUser,
            this.gcolMSMemberShipLastUpdateDatetime,
            this.gcolMSMemberShipLastUpdateUser});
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
            // gcolMSMemberShipMemberShipNo
            // 
            this.gcolMSMemberShipMemberShipNo.Caption = "会员卡号";
            this.gcolMSMemberShipMemberShipNo.Name = "gcolMSMemberShipMemberShipNo";
            this.gcolMSMemberShipMemberShipNo.ColumnEdit = this.repositoryitemMSMemberShipMemberShipNo;
            this.gcolMSMemberShipMemberShipNo.Visible = true;
            this.gcolMSMemberShipMemberShipNo.FieldName = "MemberShipNo";
            this.gcolMSMemberShipMemberShipNo.VisibleIndex = 1;
            // 
            // gcolMSMemberShipMemberCategory
            // 
            this.gcolMSMemberShipMemberCategory.Caption = "会员类别";
            this.gcolMSMemberShipMemberCategory.Name = "gcolMSMemberShipMemberCategory";
            this.gcolMSMemberShipMemberCategory.ColumnEdit = this.repositoryitemMSMemberShipMemberCategory;
            this.gcolMSMemberShipMemberCategory.Visible = true;
            this.gcolMSMemberShipMemberCategory.FieldName = "MemberCategory";
            this.gcolMSMemberShipMemberCategory.VisibleIndex = 2;
            // 
            // gcolMSMemberShipLastDuesId
            // 
            this.gcolMSMemberShipLastDuesId.Caption = "最近会费记录ID";
            this.gcolMSMemberShipLastDuesId.Name = "gcolMSMemberShipLastDuesId";
            this.gcolMSMemberShipLastDuesId.ColumnEdit = this.repositoryitemMSMemberShipLastDuesId;
            this.gcolMSMemberShipLastDuesId.Visible = true;
            this.gcolMSMemberShipLastDuesId.FieldName = "LastDuesId";
            this.gcolMSMemberShipLastDuesId.VisibleIndex = 3;
            // 
            // gcolMSMemberShipLastDuesDate
            // 
            this.gcolMSMemberShipLastDuesDate.Caption = "最近会费缴交日期";
            this.gcolMSMemberShipLastDuesDate.Name = "gcolMSMemberShipLastDuesDate";
            this.gcolMSMemberShipLastDuesDate.ColumnEdit = this.repositoryitemMSMemberShipLastDuesDate;
            this.gcolMSMemberShipLastDuesDate.Visible = true;
            this.gcolMSMemberShipLastDuesDate.FieldName = "LastDuesDate";
            this.gcolMSMemberShipLastDuesDate.VisibleIndex = 4;
            // 
            // gcolMSMemberShipLastDuesAmount
            // 
            this.gcolMSMemberShipLastDuesAmount.Caption = "最近会费金额";
            this.gcolMSMemberShipLastDuesAmount.Name = "gcolMSMemberShipLastDuesAmount";
            this.gcolMSMemberShipLastDuesAmount.ColumnEdit = this.repositoryitemMSMemberShipLastDuesAmount;
            this.gcolMSMemberShipLastDuesAmount.Visible = true;
            this.gcolMSMemberShipLastDuesAmount.FieldName = "LastDuesAmount";
            this.gcolMSMemberShipLastDuesAmount.VisibleIndex = 5;
            // 
            // gcolMSMemberShipIsMember
            // 
            this.gcolMSMemberShipIsMember.Caption = "是否为会员";
            this.gcolMSMemberShipIsMember.Name = "gcolMSMemberShipIsMember";
            this.gcolMSMemberShipIsMember.ColumnEdit = this.repositoryitemMSMemberShipIsMember;
            this.gcolMSMemberShipIsMember.Visible = true;
            this.gcolMSMemberShipIsMember.FieldName = "IsMember";
            this.gcolMSMemberShipIsMember.VisibleIndex = 6;
            // 
            // gcolMSMemberShipPassword
            // 
            this.gcolMSMemberShipPassword.Caption = "消费密码";
            this.gcolMSMemberShipPassword.Name = "gcolMSMemberShipPassword";
            this.gcolMSMemberShipPassword.ColumnEdit = this.repositoryitemMSMemberShipPassword;
            this.gcolMSMemberShipPassword.Visible = true;
            this.gcolMSMemberShipPassword.FieldName = "Password";
            this.gcolMSMemberShipPassword.VisibleIndex = 7;
            // 
            // gcolMSMemberShipCardID
            // 
            this.gcolMSMemberShipCardID.Caption = "E卡号";
            this.gcolMSMemberShipCardID.Name = "gcolMSMemberShipCardID";
            this.gcolMSMemberShipCardID.ColumnEdit = this.repositoryitemMSMemberShipCardID;
            this.gcolMSMemberShipCardID.Visible = true;
            this.gcolMSMemberShipCardID.FieldName = "CardID";
            this.gcolMSMemberShipCardID.VisibleIndex = 8;
            // 
            // gcolMSMemberShipLicenseNumber
            // 
            this.gcolMSMemberShipLicenseNumber.Caption = "牌照号";
            this.gcolMSMemberShipLicenseNumber.Name = "gcolMSMemberShipLicenseNumber";
            this.gcolMSMemberShipLicenseNumber.ColumnEdit = this.repositoryitemMSMemberShipLicenseNumber;
            this.gcolMSMemberShipLicenseNumber.Visible = true;
            this.gcolMSMemberShipLicenseNumber.FieldName = "LicenseNumber";
            this.gcolMSMemberShipLicenseNumber.VisibleIndex = 9;
            // 
            // gcolMSMemberShipMemberName
            // 
            this.gcolMSMemberShipMemberName.Caption = "姓名";
            this.gcolMSMemberShipMemberName.Name = "gcolMSMemberShipMemberName";
            this.gcolMSMemberShipMemberName.ColumnEdit = this.repositoryitemMSMemberShipMemberName;
            this.gcolMSMemberShipMemberName.Visible = true;
            this.gcolMSMemberShipMemberName.FieldName = "MemberName";
            this.gcolMSMemberShipMemberName.VisibleIndex = 10;
            // 
            // gcolMSMemberShipChassisNumber
            // 
            this.gcolMSMemberShipChassisNumber.Caption = "车架号";
            this.gcolMSMemberShipChassisNumber.Name = "gcolMSMemberShipChassisNumber";
            this.gcolMSMemberShipChassisNumber.ColumnEdit = this.repositoryitemMSMemberShipChassisNumber;
            this.gcolMSMemberShipChassisNumber.Visible = true;
            this.gcolMSMemberShipChassisNumber.FieldName = "ChassisNumber";
            this.gcolMSMemberShipChassisNumber.VisibleIndex = 11;
            // 
            // gcolMSMemberShipGender
            // 
            this.gcolMSMemberShipGender.Caption = "性别";
            this.gcolMSMemberShipGender.Name = "gcolMSMemberShipGender";
            this.gcolMSMemberShipGender.ColumnEdit = this.repositoryitemMSMemberShipGender;
            this.gcolMSMemberShipGender.Visible = true;
            this.gcolMSMemberShipGender.FieldName = "Gender";
            this.gcolMSMemberShipGender.VisibleIndex = 12;
            // 
            // gcolMSMemberShipBirthday
            // 
            this.gcolMSMemberShipBirthday.Caption = "生日";
            this.gcolMSMemberShipBirthday.Name = "gcolMSMemberShipBirthday";
            this.gcolMSMemberShipBirthday.ColumnEdit = this.repositoryitemMSMemberShipBirthday;
            this.gcolMSMemberShipBirthday.Visible = true;
            this.gcolMSMemberShipBirthday.FieldName = "Birthday";
            this.gcolMSMemberShipBirthday.VisibleIndex = 13;
            // 
            // gcolMSMemberShipIDCardNumber
            // 
            this.gcolMSMemberShipIDCardNumber.Caption = "身份证号";
            this.gcolMSMemberShipIDCardNumber.Name = "gcolMSMemberShipIDCardNumber";
            this.gcolMSMemberShipIDCardNumber.ColumnEdit = this.repositoryitemMSMemberShipIDCardNumber;
            this.gcolMSMemberShipIDCardNumber.Visible = true;
            this.gcolMSMemberShipIDCardNumber.FieldName = "IDCardNumber";
            this.gcolMSMemberShipIDCardNumber.VisibleIndex = 14;
            // 
            // gcolMSMemberShipHomePhone
            // 
            this.gcolMSMemberShipHomePhone.Caption = "固定电话";
            this.gcolMSMemberShipHomePhone.Name = "gcolMSMemberShipHomePhone";
            this.gcolMSMemberShipHomePhone.ColumnEdit = this.repositoryitemMSMemberShipHomePhone;
            this.gcolMSMemberShipHomePhone.Visible = true;
            this.gcolMSMemberShipHomePhone.FieldName = "HomePhone";
            this.gcolMSMemberShipHomePhone.VisibleIndex = 15;
            // 
            // gcolMSMemberShipMobilePhone
            // 
            this.gcolMSMemberShipMobilePhone.Caption = "手机";
            this.gcolMSMemberShipMobilePhone.Name = "gcolMSMemberShipMobilePhone";
            this.gcolMSMemberShipMobilePhone.ColumnEdit = this.repositoryitemMSMemberShipMobilePhone;
            this.gcolMSMemberShipMobilePhone.Visible = true;
            this.gcolMSMemberShipMobilePhone.FieldName = "MobilePhone";
            this.gcolMSMemberShipMobilePhone.VisibleIndex = 16;
            // 
            // gcolMSMemberShipSmallPhone
            // 
            this.gcolMSMemberShipSmallPhone.Caption = "小灵通";
            this.gcolMSMemberShipSmallPhone.Name = "gcolMSMemberShipSmallPhone";
            this.gcolMSMemberShipSmallPhone.ColumnEdit = this.repositoryitemMSMemberShipSmallPhone;
            this.gcolMSMemberShipSmallPhone.Visible = true;
            this.gcolMSMemberShipSmallPhone.FieldName = "SmallPhone";
            this.gcolMSMemberShipSmallPhone.VisibleIndex = 17;
            // 
            // gcolMSMemberShipProvince
            // 
            this.gcolMSMemberShipProvince.Caption = "省市";
            this.gcolMSMemberShipProvince.Name = "gcolMSMemberShipProvince";
            this.gcolMSMemberShipProvince.ColumnEdit = this.repositoryitemMSMemberShipProvince;
            this.gcolMSMemberShipProvince.Visible = true;
            this.gcolMSMemberShipProvince.FieldName = "Province";
            this.gcolMSMemberShipProvince.VisibleIndex = 18;
            // 
            // gcolMSMemberShipCity
            // 
            this.gcolMSMemberShipCity.Caption = "市县";
            this.gcolMSMemberShipCity.Name = "gcolMSMemberShipCity";
            this.gcolMSMemberShipCity.ColumnEdit = this.repositoryitemMSMemberShipCity;
            this.gcolMSMemberShipCity.Visible = true;
            this.gcolMSMemberShipCity.FieldName = "City";
            this.gcolMSMemberShipCity.VisibleIndex = 19;
            // 
            // gcolMSMemberShipAddress
            // 
            this.gcolMSMemberShipAddress.Caption = "联系地址";
            this.gcolMSMemberShipAddress.Name = "gcolMSMemberShipAddress";
            this.gcolMSMemberShipAddress.ColumnEdit = this.repositoryitemMSMemberShipAddress;
            this.gcolMSMemberShipAddress.Visible = true;
            this.gcolMSMemberShipAddress.FieldName = "Address";
            this.gcolMSMemberShipAddress.VisibleIndex = 20;
            // 
            // gcolMSMemberShipPostZip
            // 
            this.gcolMSMemberShipPostZip.Caption = "邮编";
            this.gcolMSMemberShipPostZip.Name = "gcolMSMemberShipPostZip";
            this.gcolMSMemberShipPostZip.ColumnEdit = this.repositoryitemMSMemberShipPostZip;
            this.gcolMSMemberShipPostZip.Visible = true;
            this.gcolMSMemberShipPostZip.FieldName = "PostZip";
            this.gcolMSMemberShipPostZip.VisibleIndex = 21;
            // 
            // gcolMSMemberShipEMail
            // 
            this.gcolMSMemberShipEMail.Caption = "EMail";
            this.gcolMSMemberShipEMail.Name = "gcolMSMemberShipEMail";
            this.gcolMSMemberShipEMail.ColumnEdit = this.repositoryitemMSMemberShipEMail;
            this.gcolMSMemberShipEMail.Visible = true;
            this.gcolMSMemberShipEMail.FieldName = "EMail";
            this.gcolMSMemberShipEMail.VisibleIndex = 22;
            // 
            // gcolMSMemberShipOccupation
            // 
            this.gcolMSMemberShipOccupation.Caption = "职业";
            this.gcolMSMemberShipOccupation.Name = "gcolMSMemberShipOccupation";
            this.gcolMSMemberShipOccupation.ColumnEdit = this.repositoryitemMSMemberShipOccupation;
            this.gcolMSMemberShipOccupation.Visible = true;
            this.gcolMSMemberShipOccupation.FieldName = "Occupation";
            this.gcolMSMemberShipOccupation.VisibleIndex = 23;
            // 
            // gcolMSMemberShipCardDate
            // 
            this.gcolMSMemberShipCardDate.Caption = "发卡日期";
            this.gcolMSMemberShipCardDate.Name = "gcolMSMemberShipCardDate";
            this.gcolMSMemberShipCardDate.ColumnEdit = this.repositoryitemMSMemberShipCardDate;
            this.gcolMSMemberShipCardDate.Visible = true;
            this.gcolMSMemberShipCardDate.FieldName = "CardDate";
            this.gcolMSMemberShipCardDate.VisibleIndex = 24;
            // 
            // gcolMSMemberShipIsMobileReported
            // 
            this.gcolMSMemberShipIsMobileReported.Caption = "手机号已登记";
            this.gcolMSMemberShipIsMobileReported.Name = "gcolMSMemberShipIsMobileReported";
            this.gcolMSMemberShipIsMobileReported.ColumnEdit = this.repositoryitemMSMemberShipIsMobileReported;
            this.gcolMSMemberShipIsMobileReported.Visible = true;
            this.gcolMSMemberShipIsMobileReported.FieldName = "IsMobileReported";
            this.gcolMSMemberShipIsMobileReported.VisibleIndex = 25;
            // 
            // gcolMSMemberShipRemark
            // 
            this.gcolMSMemberShipRemark.Caption = "备注";
            this.gcolMSMemberShipRemark.Name = "gcolMSMemberShipRemark";
            this.gcolMSMemberShipRemark.ColumnEdit = this.repositoryitemMSMemberShipRemark;
            this.gcolMSMemberShipRemark.Visible = true;
            this.gcolMSMemberShipRemark.FieldName = "Remark";
            this.gcolMSMemberShipRemark.VisibleIndex = 26;
            // 
            // gcolMSMemberShipDocumentStatus
            // 
            this.gcolMSMemberShipDocumentStatus.Caption = "状态";
            this.gcolMSMemberShipDocumentStatus.Name = "gcolMSMemberShipDocumentStatus";
            this.gcolMSMemberShipDocumentStatus.ColumnEdit = this.repositoryitemMSMemberShipDocumentStatus;
            this.gcolMSMemberShipDocumentStatus.Visible = true;
            this.gcolMSMemberShipDocumentStatus.FieldName = "DocumentStatus";
            this.gcolMSMemberShipDocumentStatus.VisibleIndex = 27;
            // 
            // gcolMSMemberShipCreateDatetime
            // 
            this.gcolMSMemberShipCreateDatetime.Caption = "创建日期";
            this.gcolMSMemberShipCreateDatetime.Name = "gcolMSMemberShipCreateDatetime";
            this.gcolMSMemberShipCreateDatetime.ColumnEdit = this.repositoryitemMSMemberShipCreateDatetime;
            this.gcolMSMemberShipCreateDatetime.Visible = true;
            this.gcolMSMemberShipCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMSMemberShipCreateDatetime.VisibleIndex = 28;
            // 
            // gcolMSMemberShipCreateUser
            // 
            this.gcolMSMemberShipCreateUser.Caption = "创建用户";
            this.gcolMSMemberShipCreateUser.Name = "gcolMSMemberShipCreateUser";
            this.gcolMSMemberShipCreateUser.ColumnEdit = this.repositoryitemMSMemberShipCreateUser;
            this.gcolMSMemberShipCreateUser.Visible = true;
            this.gcolMSMemberShipCreateUser.FieldName = "CreateUser";
            this.gcolMSMemberShipCreateUser.VisibleIndex = 29;
            // 
            // gcolMSMemberShipLastUpdateDatetime
            // 
            this.gcolMSMemberShipLastUpdateDatetime.Caption = "修改日期";
            this.gcolMSMemberShipLastUpdateDatetime.Name = "gcolMSMemberShipLastUpdateDatetime";
            this.gcolMSMemberShipLastUpdateDatetime.ColumnEdit = this.repositoryitemMSMemberShipLastUpdateDatetime;
            this.gcolMSMemberShipLastUpdateDatetime.Visible = true;
            this.gcolMSMemberShipLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMSMemberShipLastUpdateDatetime.VisibleIndex = 30;
            // 
            // gcolMSMemberShipLastUpdateUser
            // 
            this.gcolMSMemberShipLastUpdateUser.Caption = "修改用户";
            this.gcolMSMemberShipLastUpdateUser.Name = "gcolMSMemberShipLastUpdateUser";
            this.gcolMSMemberShipLastUpdateUser.ColumnEdit = this.repositoryitemMSMemberShipLastUpdateUser;
            this.gcolMSMemberShipLastUpdateUser.Visible = true;
            this.gcolMSMemberShipLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMSMemberShipLastUpdateUser.VisibleIndex = 31;
            // 
            // repositoryitemMSMemberShipMemberShipNo
            // 
            this.repositoryitemMSMemberShipMemberShipNo.AutoHeight = false;
            this.repositoryitemMSMemberShipMemberShipNo.Name = "repositoryitemMSMemberShipMemberShipNo";
            // 
            // repositoryitemMSMemberShipMemberCategory
            // 
            this.repositoryitemMSMemberShipMemberCategory.AutoHeight = false;
            this.repositoryitemMSMemberShipMemberCategory.Name = "repositoryitemMSMemberShipMemberCategory";
            // 
            // repositoryitemMSMemberShipLastDuesId
            // 
            this.repositoryitemMSMemberShipLastDuesId.AutoHeight = false;
            this.repositoryitemMSMemberShipLastDuesId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMSMemberShipLastDuesId.Name = "repositoryitemMSMemberShipLastDuesId";
            // 
            // repositoryitemMSMemberShipLastDuesDate
            // 
            this.repositoryitemMSMemberShipLastDuesDate.AutoHeight = false;
            this.repositoryitemMSMemberShipLastDuesDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSMemberShipLastDuesDate.Name = "repositoryitemMSMemberShipLastDuesDate";
            // 
            // repositoryitemMSMemberShipLastDuesAmount
            // 
            this.repositoryitemMSMemberShipLastDuesAmount.AutoHeight = false;
            this.repositoryitemMSMemberShipLastDuesAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMSMemberShipLastDuesAmount.Name = "repositoryitemMSMemberShipLastDuesAmount";
            // 
            // repositoryitemMSMemberShipIsMember
            // 
            this.repositoryitemMSMemberShipIsMember.AutoHeight = false;
            this.repositoryitemMSMemberShipIsMember.Name = "repositoryitemMSMemberShipIsMember";
            // 
            // repositoryitemMSMemberShipPassword
            // 
            this.repositoryitemMSMemberShipPassword.AutoHeight = false;
            this.repositoryitemMSMemberShipPassword.PasswordChar = '*';
            this.repositoryitemMSMemberShipPassword.Name = "repositoryitemMSMemberShipPassword";
            // 
            // repositoryitemMSMemberShipCardID
            // 
            this.repositoryitemMSMemberShipCardID.AutoHeight = false;
            this.repositoryitemMSMemberShipCardID.Name = "repositoryitemMSMemberShipCardID";
            // 
            // repositoryitemMSMemberShipLicenseNumber
            // 
            this.repositoryitemMSMemberShipLicenseNumber.AutoHeight = false;
            this.repositoryitemMSMemberShipLicenseNumber.Name = "repositoryitemMSMemberShipLicenseNumber";
            // 
            // repositoryitemMSMemberShipMemberName
            // 
            this.repositoryitemMSMemberShipMemberName.AutoHeight = false;
            this.repositoryitemMSMemberShipMemberName.Name = "repositoryitemMSMemberShipMemberName";
            // 
            // repositoryitemMSMemberShipChassisNumber
            // 
            this.repositoryitemMSMemberShipChassisNumber.AutoHeight = false;
            this.repositoryitemMSMemberShipChassisNumber.Name = "repositoryitemMSMemberShipChassisNumber";
            // 
            // repositoryitemMSMemberShipGender
            // 
            this.repositoryitemMSMemberShipGender.AutoHeight = false;
            this.repositoryitemMSMemberShipGender.Name = "repositoryitemMSMemberShipGender";
            // 
            // repositoryitemMSMemberShipBirthday
            // 
            this.repositoryitemMSMemberShipBirthday.AutoHeight = false;
            this.repositoryitemMSMemberShipBirthday.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSMemberShipBirthday.Name = "repositoryitemMSMemberShipBirthday";
            // 
            // repositoryitemMSMemberShipIDCardNumber
            // 
            this.repositoryitemMSMemberShipIDCardNumber.AutoHeight = false;
            this.repositoryitemMSMemberShipIDCardNumber.Name = "repositoryitemMSMemberShipIDCardNumber";
            // 
            // repositoryitemMSMemberShipHomePhone
            // 
            this.repositoryitemMSMemberShipHomePhone.AutoHeight = false;
            this.repositoryitemMSMemberShipHomePhone.Name = "repositoryitemMSMemberShipHomePhone";
            // 
            // repositoryitemMSMemberShipMobilePhone
            // 
            this.repositoryitemMSMemberShipMobilePhone.AutoHeight = false;
            this.repositoryitemMSMemberShipMobilePhone.Name = "repositoryitemMSMemberShipMobilePhone";
            // 
            // repositoryitemMSMemberShipSmallPhone
            // 
            this.repositoryitemMSMemberShipSmallPhone.AutoHeight = false;
            this.repositoryitemMSMemberShipSmallPhone.Name = "repositoryitemMSMemberShipSmallPhone";
            // 
            // repositoryitemMSMemberShipProvince
            // 
            this.repositoryitemMSMemberShipProvince.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSMemberShipProvince.Name = "repositoryitemMSMemberShipProvince";
            // 
            // repositoryitemMSMemberShipCity
            // 
            this.repositoryitemMSMemberShipCity.AutoHeight = false;
            this.repositoryitemMSMemberShipCity.Name = "repositoryitemMSMemberShipCity";
            // 
            // repositoryitemMSMemberShipAddress
            // 
            this.repositoryitemMSMemberShipAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSMemberShipAddress.Name = "repositoryitemMSMemberShipAddress";
            // 
            // repositoryitemMSMemberShipPostZip
            // 
            this.repositoryitemMSMemberShipPostZip.AutoHeight = false;
            this.repositoryitemMSMemberShipPostZip.Name = "repositoryitemMSMemberShipPostZip";
            // 
            // repositoryitemMSMemberShipEMail
            // 
            this.repositoryitemMSMemberShipEMail.AutoHeight = false;
            this.repositoryitemMSMemberShipEMail.Name = "repositoryitemMSMemberShipEMail";
            // 
            // repositoryitemMSMemberShipOccupation
            // 
            this.repositoryitemMSMemberShipOccupation.AutoHeight = false;
            this.repositoryitemMSMemberShipOccupation.Name = "repositoryitemMSMemberShipOccupation";
            // 
            // repositoryitemMSMemberShipCardDate
            // 
            this.repositoryitemMSMemberShipCardDate.AutoHeight = false;
            this.repositoryitemMSMemberShipCardDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSMemberShipCardDate.Name = "repositoryitemMSMemberShipCardDate";
            // 
            // repositoryitemMSMemberShipIsMobileReported
            // 
            this.repositoryitemMSMemberShipIsMobileReported.AutoHeight = false;
            this.repositoryitemMSMemberShipIsMobileReported.Name = "repositoryitemMSMemberShipIsMobileReported";
            // 
            // repositoryitemMSMemberShipRemark
            // 
            this.repositoryitemMSMemberShipRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSMemberShipRemark.Name = "repositoryitemMSMemberShipRemark";
            // 
            // repositoryitemMSMemberShipDocumentStatus
            // 
            this.repositoryitemMSMemberShipDocumentStatus.AutoHeight = false;
            this.repositoryitemMSMemberShipDocumentStatus.Name = "repositoryitemMSMemberShipDocumentStatus";
            // 
            // repositoryitemMSMemberShipCreateDatetime
            // 
            this.repositoryitemMSMemberShipCreateDatetime.AutoHeight = false;
            this.repositoryitemMSMemberShipCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSMemberShipCreateDatetime.Name = "repositoryitemMSMemberShipCreateDatetime";
            // 
            // repositoryitemMSMemberShipCreateUser
            // 
            this.repositoryitemMSMemberShipCreateUser.AutoHeight = false;
            this.repositoryitemMSMemberShipCreateUser.Name = "repositoryitemMSMemberShipCreateUser";
            // 
            // repositoryitemMSMemberShipLastUpdateDatetime
            // 
            this.repositoryitemMSMemberShipLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMSMemberShipLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSMemberShipLastUpdateDatetime.Name = "repositoryitemMSMemberShipLastUpdateDatetime";
            // 
            // repositoryitemMSMemberShipLastUpdateUser
            // 
            this.repositoryitemMSMemberShipLastUpdateUser.AutoHeight = false;
            this.repositoryitemMSMemberShipLastUpdateUser.Name = "repositoryitemMSMemberShipLastUpdateUser";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            // 
            // authorizProvider1
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this, "查看");
            ALLATRO.UI.AuthorizProvider.SetID(this, "");
            ALLATRO.UI.AuthorizProvider.SetParent(this, "");
            // 
            // frmMSMemberShipGrid
            // 
            this.GridControl = this.gridControl;
            this.MainView = this.gridView;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "frmMSMemberShipGrid";
            this.Text = "俱乐部会员列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipMemberShipNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipMemberCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipLastDuesId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipLastDuesDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipLastDuesAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipIsMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipCardID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipLicenseNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipMemberName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipChassisNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipIDCardNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipHomePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipMobilePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipSmallPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipPostZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipOccupation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipCardDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipIsMobileReported)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipDocumentStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipLastUpdateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSMemberShipLastUpdateUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipMemberShipNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipMemberCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipLastDuesId;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipLastDuesDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipLastDuesAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipIsMember;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipPassword;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipCardID;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipLicenseNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipMemberName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipChassisNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipGender;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipIDCardNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipHomePhone;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipMobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipSmallPhone;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipProvince;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipCity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipPostZip;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipEMail;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipOccupation;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipCardDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipIsMobileReported;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipDocumentStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipCreateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipLastUpdateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipLastUpdateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipMemberShipNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipMemberCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMSMemberShipLastDuesId;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSMemberShipLastDuesDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMSMemberShipLastDuesAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemMSMemberShipIsMember;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipPassword;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipCardID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipLicenseNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipMemberName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipChassisNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipGender;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSMemberShipBirthday;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipIDCardNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipHomePhone;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipMobilePhone;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipSmallPhone;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMSMemberShipProvince;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipCity;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMSMemberShipAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipPostZip;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipEMail;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipOccupation;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSMemberShipCardDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemMSMemberShipIsMobileReported;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMSMemberShipRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipDocumentStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSMemberShipCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSMemberShipLastUpdateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSMemberShipLastUpdateUser;
    }
}
