//==============================================================================
//
// 此文件中对类型和成员的声明依据 G2 代码生成器生成.
//
// 生成时间:	2019/02/26 02:45:37
//
// 注：重新生成此文件时会覆盖原始文件, 如果您希望保留原始文件的修改,
//	   请删除此文件的 Generated 部分并重命名此文件, 然后手动更改并维护.
//
//==============================================================================

namespace SYSATIX.Client.GridControl
{
    using System;
    using N1 = DevExpress.XtraGrid;
    using N2 = System.Windows.Forms;
    using N3 = DevExpress.XtraGrid.Columns;
    using N4 = System.ComponentModel;
    using N5 = DevExpress.XtraEditors;
    using N6 = System.Drawing;
    using N7 = DevExpress.XtraGrid.Views.Grid;
    using N8 = ALLATRO.UI;
    using N9 = DevExpress.XtraEditors.Repository;
    using N10 = System.Collections.ObjectModel;
    using N11 = ALLATRO.Persistence;
    using N12 = BRAMENEX.Entity;
    using N13 = SYSATIX.Client.Detail;
    using N14 = SYSATIX.Client.Provider;
    using N15 = ALLATRO.UI.Provider;
    using N16 = SYSATIX.Client.Dialog;

    /// <summary>
    /// ctlOGEmployeesGridControl 用户面板
    /// </summary>
    public class ctlOGEmployeesGridControl : N8::Controls.UserControl
    {
        /// <summary>
        /// 是否允许编辑
        /// </summary>
        private bool enableEdit;
        /// <summary>
        /// 组件容器
        /// </summary>
        private N4::IContainer components = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public ctlOGEmployeesGridControl()
        {
            // InitializeComponent is virtual and is called here from the base constructor path, so
            // a derived override runs before any derived constructor body. It builds the grid, its
            // single view, 32 bound columns and 32 matching repository editors. Each column is
            // tied to its editor through ColumnEdit and to an entity property through FieldName.
            // All editors are also registered in GridControl.RepositoryItems. The
            // BeginInit/EndInit pairs wrap the whole setup so the DevExpress objects apply their
            // settings together instead of reacting to each property change.
            InitializeComponent();
        }
        /// <summary>
        /// 初始化组件
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new N4::Container();
            this.GridControl = new N1::GridControl();
            this.GridView = new N7::GridView();
            this.gcolOGEmployeesEmployeeID = new N3::GridColumn();
            this.gcolOGEmployeesCompanyCode = new N3::GridColumn();
            this.gcolOGEmployeesOfficeCode = new N3::GridColumn();
            this.gcolOGEmployeesTermLeader = new N3::GridColumn();
            this.gcolOGEmployeesName = new N3::GridColumn();
            this.gcolOGEmployeesID = new N3::GridColumn();
            this.gcolOGEmployeesTitle = new N3::GridColumn();
            this.gcolOGEmployeesTitleOfCourtesy = new N3::GridColumn();
            this.gcolOGEmployeesBirthDate = new N3::GridColumn();
            this.gcolOGEmployeesAddress = new N3::GridColumn();
            this.gcolOGEmployeesEMail = new N3::GridColumn();
            this.gcolOGEmployeesPhoto = new N3::GridColumn();
            this.gcolOGEmployeesMobile = new N3::GridColumn();
            this.gcolOGEmployeesNotes = new N3::GridColumn();
            this.gcolOGEmployeesExtension = new N3::GridColumn();
            this.gcolOGEmployeesIsSystemUser = new N3::GridColumn();
            this.gcolOGEmployeesUserCode = new N3::GridColumn();
            this.gcolOGEmployeesEducationLevel = new N3::GridColumn();
            this.gcolOGEmployeesTechnicalLevel = new N3::GridColumn();
            this.gcolOGEmployeesOUID = new N3::GridColumn();
            this.gcolOGEmployeesEntryTime = new N3::GridColumn();
            this.gcolOGEmployeesDepartureTme = new N3::GridColumn();
            this.gcolOGEmployeesFamilyStatus = new N3::GridColumn();
            this.gcolOGEmployeesPostsStatus = new N3::GridColumn();
            this.gcolOGEmployeesStatus = new N3::GridColumn();
            this.gcolOGEmployeesRemark = new N3::GridColumn();
            this.gcolOGEmployeesApprovalUser = new N3::GridColumn();
            this.gcolOGEmployeesApprovalDatetime = new N3::GridColumn();
            this.gcolOGEmployeesCreateDatetime = new N3::GridColumn();
            this.gcolOGEmployeesCreateUser = new N3::GridColumn();
            this.gcolOGEmployeesLastUpdateDatetime = new N3::GridColumn();
            this.gcolOGEmployeesLastUpdateUser = new N3::GridColumn();
            this.repositoryitemOGEmployeesEmployeeID = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesCompanyCode = new N9::RepositoryItemLookUpEdit();
            this.repositoryitemOGEmployeesOfficeCode = new N9::RepositoryItemLookUpEdit();
            this.repositoryitemOGEmployeesTermLeader = new N9::RepositoryItemButtonEdit();
            this.repositoryitemOGEmployeesName = new N9::RepositoryItemMRUEdit();
            this.repositoryitemOGEmployeesID = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesTitle = new N9::RepositoryItemLookUpEdit();
            this.repositoryitemOGEmployeesTitleOfCourtesy = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesBirthDate = new N9::RepositoryItemDateEdit();
            this.repositoryitemOGEmployeesAddress = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesEMail = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesPhoto = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesMobile = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesNotes = new N9::RepositoryItemMRUEdit();
            this.repositoryitemOGEmployeesExtension = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesIsSystemUser = new N9::RepositoryItemCheckEdit();
            this.repositoryitemOGEmployeesUserCode = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesEducationLevel = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesTechnicalLevel = new N9::RepositoryItemLookUpEdit();
            this.repositoryitemOGEmployeesOUID = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesEntryTime = new N9::RepositoryItemDateEdit();
            this.repositoryitemOGEmployeesDepartureTme = new N9::RepositoryItemDateEdit();
            this.repositoryitemOGEmployeesFamilyStatus = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesPostsStatus = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesStatus = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesRemark = new N9::RepositoryItemMRUEdit();
            this.repositoryitemOGEmployeesApprovalUser = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesApprovalDatetime = new N9::RepositoryItemDateEdit();
            this.repositoryitemOGEmployeesCreateDatetime = new N9::RepositoryItemDateEdit();
            this.repositoryitemOGEmployeesCreateUser = new N9::RepositoryItemTextEdit();
            this.repositoryitemOGEmployeesLastUpdateDatetime = new N9::RepositoryItemDateEdit();
            this.repositoryitemOGEmployeesLastUpdateUser = new N9::RepositoryItemTextEdit();
            ((N4::ISupportInitialize)(this.GridControl)).BeginInit();
            ((N4::ISupportInitialize)(this.GridView)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesEmployeeID)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesCompanyCode)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesOfficeCode)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesTermLeader)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesName)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesID)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesTitle)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesTitleOfCourtesy)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesBirthDate)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesAddress)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesEMail)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesPhoto)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesMobile)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesNotes)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesExtension)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesIsSystemUser)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesUserCode)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesEducationLevel)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesTechnicalLevel)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesOUID)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesEntryTime)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesDepartureTme)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesFamilyStatus)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesPostsStatus)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesStatus)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesRemark)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesApprovalUser)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesApprovalDatetime)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesCreateDatetime)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesCreateUser)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesLastUpdateDatetime)).BeginInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesLastUpdateUser)).BeginInit();
            this.SuspendLayout();
            // 
            // GridControl
            // 
            this.GridControl.Dock = N2::DockStyle.Fill;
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
            this.GridControl.EmbeddedNavigator.TextLocation = N5::NavigatorButtonsTextLocation.Center;
            this.GridControl.Location = new N6::Point(0, 22);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new N9::RepositoryItem[] {
                this.repositoryitemOGEmployeesEmployeeID,
                this.repositoryitemOGEmployeesCompanyCode,
                this.repositoryitemOGEmployeesOfficeCode,
                this.repositoryitemOGEmployeesTermLeader,
                this.repositoryitemOGEmployeesName,
                this.repositoryitemOGEmployeesID,
                this.repositoryitemOGEmployeesTitle,
                this.repositoryitemOGEmployeesTitleOfCourtesy,
                this.repositoryitemOGEmployeesBirthDate,
                this.repositoryitemOGEmployeesAddress,
                this.repositoryitemOGEmployeesEMail,
                this.repositoryitemOGEmployeesPhoto,
                this.repositoryitemOGEmployeesMobile,
                this.repositoryitemOGEmployeesNotes,
                this.repositoryitemOGEmployeesExtension,
                this.repositoryitemOGEmployeesIsSystemUser,
                this.repositoryitemOGEmployeesUserCode,
                this.repositoryitemOGEmployeesEducationLevel,
                this.repositoryitemOGEmployeesTechnicalLevel,
                this.repositoryitemOGEmployeesOUID,
                this.repositoryitemOGEmployeesEntryTime,
                this.repositoryitemOGEmployeesDepartureTme,
                this.repositoryitemOGEmployeesFamilyStatus,
                this.repositoryitemOGEmployeesPostsStatus,
                this.repositoryitemOGEmployeesStatus,
                this.repositoryitemOGEmployeesRemark,
                this.repositoryitemOGEmployeesApprovalUser,
                this.repositoryitemOGEmployeesApprovalDatetime,
                this.repositoryitemOGEmployeesCreateDatetime,
                this.repositoryitemOGEmployeesCreateUser,
                this.repositoryitemOGEmployeesLastUpdateDatetime,
                this.repositoryitemOGEmployeesLastUpdateUser});
            this.GridControl.Size = new N6::Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new N1::Views.Base.BaseView[] {
                this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new N3::GridColumn[] {
                this.gcolOGEmployeesEmployeeID,
                this.gcolOGEmployeesCompanyCode,
                this.gcolOGEmployeesOfficeCode,
                this.gcolOGEmployeesTermLeader,
                this.gcolOGEmployeesName,
                this.gcolOGEmployeesID,
                this.gcolOGEmployeesTitle,
                this.gcolOGEmployeesTitleOfCourtesy,
                this.gcolOGEmployeesBirthDate,
                this.gcolOGEmployeesAddress,
                this.gcolOGEmployeesEMail,
                this.gcolOGEmployeesPhoto,
                this.gcolOGEmployeesMobile,
                this.gcolOGEmployeesNotes,
                this.gcolOGEmployeesExtension,
                this.gcolOGEmployeesIsSystemUser,
                this.gcolOGEmployeesUserCode,
                this.gcolOGEmployeesEducationLevel,
                this.gcolOGEmployeesTechnicalLevel,
                this.gcolOGEmployeesOUID,
                this.gcolOGEmployeesEntryTime,
                this.gcolOGEmployeesDepartureTme,
                this.gcolOGEmployeesFamilyStatus,
                this.gcolOGEmployeesPostsStatus,
                this.gcolOGEmployeesStatus,
                this.gcolOGEmployeesRemark,
                this.gcolOGEmployeesApprovalUser,
                this.gcolOGEmployeesApprovalDatetime,
                this.gcolOGEmployeesCreateDatetime,
                this.gcolOGEmployeesCreateUser,
                this.gcolOGEmployeesLastUpdateDatetime,
                this.gcolOGEmployeesLastUpdateUser});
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
            // gcolOGEmployeesEmployeeID
            // 
            this.gcolOGEmployeesEmployeeID.Caption = "员工代码";
            this.gcolOGEmployeesEmployeeID.Name = "gcolOGEmployeesEmployeeID";
            this.gcolOGEmployeesEmployeeID.ColumnEdit = this.repositoryitemOGEmployeesEmployeeID;
            this.gcolOGEmployeesEmployeeID.Visible = true;
            this.gcolOGEmployeesEmployeeID.FieldName = "EmployeeID";
            this.gcolOGEmployeesEmployeeID.VisibleIndex = 1;
            // 
            // gcolOGEmployeesCompanyCode
            // 
            this.gcolOGEmployeesCompanyCode.Caption = "所属公司代码";
            this.gcolOGEmployeesCompanyCode.Name = "gcolOGEmployeesCompanyCode";
            this.gcolOGEmployeesCompanyCode.ColumnEdit = this.repositoryitemOGEmployeesCompanyCode;
            this.gcolOGEmployeesCompanyCode.Visible = true;
            this.gcolOGEmployeesCompanyCode.FieldName = "CompanyCode";
            this.gcolOGEmployeesCompanyCode.VisibleIndex = 2;
            // 
            // gcolOGEmployeesOfficeCode
            // 
            this.gcolOGEmployeesOfficeCode.Caption = "所属部门";
            this.gcolOGEmployeesOfficeCode.Name = "gcolOGEmployeesOfficeCode";
            this.gcolOGEmployeesOfficeCode.ColumnEdit = this.repositoryitemOGEmployeesOfficeCode;
            this.gcolOGEmployeesOfficeCode.Visible = true;
            this.gcolOGEmployeesOfficeCode.FieldName = "OfficeCode";
            this.gcolOGEmployeesOfficeCode.VisibleIndex = 3;
            // 
            // gcolOGEmployeesTermLeader
            // 
            this.gcolOGEmployeesTermLeader.Caption = "主管经理";
            this.gcolOGEmployeesTermLeader.Name = "gcolOGEmployeesTermLeader";
            this.gcolOGEmployeesTermLeader.ColumnEdit = this.repositoryitemOGEmployeesTermLeader;
            this.gcolOGEmployeesTermLeader.Visible = true;
            this.gcolOGEmployeesTermLeader.FieldName = "TermLeader";
            this.gcolOGEmployeesTermLeader.VisibleIndex = 4;
            // 
            // gcolOGEmployeesName
            // 
            this.gcolOGEmployeesName.Caption = "姓名";
            this.gcolOGEmployeesName.Name = "gcolOGEmployeesName";
            this.gcolOGEmployeesName.ColumnEdit = this.repositoryitemOGEmployeesName;
            this.gcolOGEmployeesName.Visible = true;
            this.gcolOGEmployeesName.FieldName = "Name";
            this.gcolOGEmployeesName.VisibleIndex = 5;
            // 
            // gcolOGEmployeesID
            // 
            this.gcolOGEmployeesID.Caption = "身份证号";
            this.gcolOGEmployeesID.Name = "gcolOGEmployeesID";
            this.gcolOGEmployeesID.ColumnEdit = this.repositoryitemOGEmployeesID;
            this.gcolOGEmployeesID.Visible = true;
            this.gcolOGEmployeesID.FieldName = "ID";
            this.gcolOGEmployeesID.VisibleIndex = 6;
            // 
            // gcolOGEmployeesTitle
            // 
            this.gcolOGEmployeesTitle.Caption = "职务";
            this.gcolOGEmployeesTitle.Name = "gcolOGEmployeesTitle";
            this.gcolOGEmployeesTitle.ColumnEdit = this.repositoryitemOGEmployeesTitle;
            this.gcolOGEmployeesTitle.Visible = true;
            this.gcolOGEmployeesTitle.FieldName = "Title";
            this.gcolOGEmployeesTitle.VisibleIndex = 7;
            // 
            // gcolOGEmployeesTitleOfCourtesy
            // 
            this.gcolOGEmployeesTitleOfCourtesy.Caption = "称呼";
            this.gcolOGEmployeesTitleOfCourtesy.Name = "gcolOGEmployeesTitleOfCourtesy";
            this.gcolOGEmployeesTitleOfCourtesy.ColumnEdit = this.repositoryitemOGEmployeesTitleOfCourtesy;
            this.gcolOGEmployeesTitleOfCourtesy.Visible = true;
            this.gcolOGEmployeesTitleOfCourtesy.FieldName = "TitleOfCourtesy";
            this.gcolOGEmployeesTitleOfCourtesy.VisibleIndex = 8;
            // 
            // gcolOGEmployeesBirthDate
            // 
            this.gcolOGEmployeesBirthDate.Caption = "生日";
            this.gcolOGEmployeesBirthDate.Name = "gcolOGEmployeesBirthDate";
            this.gcolOGEmployeesBirthDate.ColumnEdit = this.repositoryitemOGEmployeesBirthDate;
            this.gcolOGEmployeesBirthDate.Visible = true;
            this.gcolOGEmployeesBirthDate.FieldName = "BirthDate";
            this.gcolOGEmployeesBirthDate.VisibleIndex = 9;
            // 
            // gcolOGEmployeesAddress
            // 
            this.gcolOGEmployeesAddress.Caption = "家庭住址";
            this.gcolOGEmployeesAddress.Name = "gcolOGEmployeesAddress";
            this.gcolOGEmployeesAddress.ColumnEdit = this.repositoryitemOGEmployeesAddress;
            this.gcolOGEmployeesAddress.Visible = true;
            this.gcolOGEmployeesAddress.FieldName = "Address";
            this.gcolOGEmployeesAddress.VisibleIndex = 10;
            // 
            // gcolOGEmployeesEMail
            // 
            this.gcolOGEmployeesEMail.Caption = "电子邮件";
            this.gcolOGEmployeesEMail.Name = "gcolOGEmployeesEMail";
            this.gcolOGEmployeesEMail.ColumnEdit = this.repositoryitemOGEmployeesEMail;
            this.gcolOGEmployeesEMail.Visible = true;
            this.gcolOGEmployeesEMail.FieldName = "EMail";
            this.gcolOGEmployeesEMail.VisibleIndex = 11;
            // 
            // gcolOGEmployeesPhoto
            // 
            this.gcolOGEmployeesPhoto.Caption = "电话";
            this.gcolOGEmployeesPhoto.Name = "gcolOGEmployeesPhoto";
            this.gcolOGEmployeesPhoto.ColumnEdit = this.repositoryitemOGEmployeesPhoto;
            this.gcolOGEmployeesPhoto.Visible = true;
            this.gcolOGEmployeesPhoto.FieldName = "Photo";
            this.gcolOGEmployeesPhoto.VisibleIndex = 12;
            // 
            // gcolOGEmployeesMobile
            // 
            this.gcolOGEmployeesMobile.Caption = "移动电话";
            this.gcolOGEmployeesMobile.Name = "gcolOGEmployeesMobile";
            this.gcolOGEmployeesMobile.ColumnEdit = this.repositoryitemOGEmployeesMobile;
            this.gcolOGEmployeesMobile.Visible = true;
            this.gcolOGEmployeesMobile.FieldName = "Mobile";
            this.gcolOGEmployeesMobile.VisibleIndex = 13;
            // 
            // gcolOGEmployeesNotes
            // 
            this.gcolOGEmployeesNotes.Caption = "联系地址";
            this.gcolOGEmployeesNotes.Name = "gcolOGEmployeesNotes";
            this.gcolOGEmployeesNotes.ColumnEdit = this.repositoryitemOGEmployeesNotes;
            this.gcolOGEmployeesNotes.Visible = true;
            this.gcolOGEmployeesNotes.FieldName = "Notes";
            this.gcolOGEmployeesNotes.VisibleIndex = 14;
            // 
            // gcolOGEmployeesExtension
            // 
            this.gcolOGEmployeesExtension.Caption = "兴趣";
            this.gcolOGEmployeesExtension.Name = "gcolOGEmployeesExtension";
            this.gcolOGEmployeesExtension.ColumnEdit = this.repositoryitemOGEmployeesExtension;
            this.gcolOGEmployeesExtension.Visible = true;
            this.gcolOGEmployeesExtension.FieldName = "Extension";
            this.gcolOGEmployeesExtension.VisibleIndex = 15;
            // 
            // gcolOGEmployeesIsSystemUser
            // 
            this.gcolOGEmployeesIsSystemUser.Caption = "是系统操作用户";
            this.gcolOGEmployeesIsSystemUser.Name = "gcolOGEmployeesIsSystemUser";
            this.gcolOGEmployeesIsSystemUser.ColumnEdit = this.repositoryitemOGEmployeesIsSystemUser;
            this.gcolOGEmployeesIsSystemUser.Visible = true;
            this.gcolOGEmployeesIsSystemUser.FieldName = "IsSystemUser";
            this.gcolOGEmployeesIsSystemUser.VisibleIndex = 16;
            // 
            // gcolOGEmployeesUserCode
            // 
            this.gcolOGEmployeesUserCode.Caption = "系统用户代码";
            this.gcolOGEmployeesUserCode.Name = "gcolOGEmployeesUserCode";
            this.gcolOGEmployeesUserCode.ColumnEdit = this.repositoryitemOGEmployeesUserCode;
            this.gcolOGEmployeesUserCode.Visible = true;
            this.gcolOGEmployeesUserCode.FieldName = "UserCode";
            this.gcolOGEmployeesUserCode.VisibleIndex = 17;
            // 
            // gcolOGEmployeesEducationLevel
            // 
            this.gcolOGEmployeesEducationLevel.Caption = "学历";
            this.gcolOGEmployeesEducationLevel.Name = "gcolOGEmployeesEducationLevel";
            this.gcolOGEmployeesEducationLevel.ColumnEdit = this.repositoryitemOGEmployeesEducationLevel;
            this.gcolOGEmployeesEducationLevel.Visible = true;
            this.gcolOGEmployeesEducationLevel.FieldName = "EducationLevel";
            this.gcolOGEmployeesEducationLevel.VisibleIndex = 18;
            // 
            // gcolOGEmployeesTechnicalLevel
            // 
            this.gcolOGEmployeesTechnicalLevel.Caption = "技术职称";
            this.gcolOGEmployeesTechnicalLevel.Name = "gcolOGEmployeesTechnicalLevel";
            this.gcolOGEmployeesTechnicalLevel.ColumnEdit = this.repositoryitemOGEmployeesTechnicalLevel;
            this.gcolOGEmployeesTechnicalLevel.Visible = true;
            this.gcolOGEmployeesTechnicalLevel.FieldName = "TechnicalLevel";
            this.gcolOGEmployeesTechnicalLevel.VisibleIndex = 19;
            // 
            // gcolOGEmployeesOUID
            // 
            this.gcolOGEmployeesOUID.Caption = "OUID";
            this.gcolOGEmployeesOUID.Name = "gcolOGEmployeesOUID";
            this.gcolOGEmployeesOUID.ColumnEdit = this.repositoryitemOGEmployeesOUID;
            this.gcolOGEmployeesOUID.Visible = true;
            this.gcolOGEmployeesOUID.FieldName = "OUID";
            this.gcolOGEmployeesOUID.VisibleIndex = 20;
            // 
            // gcolOGEmployeesEntryTime
            // 
            this.gcolOGEmployeesEntryTime.Caption = "入职时间";
            this.gcolOGEmployeesEntryTime.Name = "gcolOGEmployeesEntryTime";
            this.gcolOGEmployeesEntryTime.ColumnEdit = this.repositoryitemOGEmployeesEntryTime;
            this.gcolOGEmployeesEntryTime.Visible = true;
            this.gcolOGEmployeesEntryTime.FieldName = "EntryTime";
            this.gcolOGEmployeesEntryTime.VisibleIndex = 21;
            // 
            // gcolOGEmployeesDepartureTme
            // 
            this.gcolOGEmployeesDepartureTme.Caption = "离职时间";
            this.gcolOGEmployeesDepartureTme.Name = "gcolOGEmployeesDepartureTme";
            this.gcolOGEmployeesDepartureTme.ColumnEdit = this.repositoryitemOGEmployeesDepartureTme;
            this.gcolOGEmployeesDepartureTme.Visible = true;
            this.gcolOGEmployeesDepartureTme.FieldName = "DepartureTme";
            this.gcolOGEmployeesDepartureTme.VisibleIndex = 22;
            // 
            // gcolOGEmployeesFamilyStatus
            // 
            this.gcolOGEmployeesFamilyStatus.Caption = "家庭状况";
            this.gcolOGEmployeesFamilyStatus.Name = "gcolOGEmployeesFamilyStatus";
            this.gcolOGEmployeesFamilyStatus.ColumnEdit = this.repositoryitemOGEmployeesFamilyStatus;
            this.gcolOGEmployeesFamilyStatus.Visible = true;
            this.gcolOGEmployeesFamilyStatus.FieldName = "FamilyStatus";
            this.gcolOGEmployeesFamilyStatus.VisibleIndex = 23;
            // 
            // gcolOGEmployeesPostsStatus
            // 
            this.gcolOGEmployeesPostsStatus.Caption = "在职状态";
            this.gcolOGEmployeesPostsStatus.Name = "gcolOGEmployeesPostsStatus";
            this.gcolOGEmployeesPostsStatus.ColumnEdit = this.repositoryitemOGEmployeesPostsStatus;
            this.gcolOGEmployeesPostsStatus.Visible = true;
            this.gcolOGEmployeesPostsStatus.FieldName = "PostsStatus";
            this.gcolOGEmployeesPostsStatus.VisibleIndex = 24;
            // 
            // gcolOGEmployeesStatus
            // 
            this.gcolOGEmployeesStatus.Caption = "数据状态";
            this.gcolOGEmployeesStatus.Name = "gcolOGEmployeesStatus";
            this.gcolOGEmployeesStatus.ColumnEdit = this.repositoryitemOGEmployeesStatus;
            this.gcolOGEmployeesStatus.Visible = true;
            this.gcolOGEmployeesStatus.FieldName = "Status";
            this.gcolOGEmployeesStatus.VisibleIndex = 25;
            // 
            // gcolOGEmployeesRemark
            // 
            this.gcolOGEmployeesRemark.Caption = "备注";
            this.gcolOGEmployeesRemark.Name = "gcolOGEmployeesRemark";
            this.gcolOGEmployeesRemark.ColumnEdit = this.repositoryitemOGEmployeesRemark;
            this.gcolOGEmployeesRemark.Visible = true;
            this.gcolOGEmployeesRemark.FieldName = "Remark";
            this.gcolOGEmployeesRemark.VisibleIndex = 26;
            // 
            // gcolOGEmployeesApprovalUser
            // 
            this.gcolOGEmployeesApprovalUser.Caption = "审核人";
            this.gcolOGEmployeesApprovalUser.Name = "gcolOGEmployeesApprovalUser";
            this.gcolOGEmployeesApprovalUser.ColumnEdit = this.repositoryitemOGEmployeesApprovalUser;
            this.gcolOGEmployeesApprovalUser.Visible = true;
            this.gcolOGEmployeesApprovalUser.FieldName = "ApprovalUser";
            this.gcolOGEmployeesApprovalUser.VisibleIndex = 27;
            // 
            // gcolOGEmployeesApprovalDatetime
            // 
            this.gcolOGEmployeesApprovalDatetime.Caption = "审核日期";
            this.gcolOGEmployeesApprovalDatetime.Name = "gcolOGEmployeesApprovalDatetime";
            this.gcolOGEmployeesApprovalDatetime.ColumnEdit = this.repositoryitemOGEmployeesApprovalDatetime;
            this.gcolOGEmployeesApprovalDatetime.Visible = true;
            this.gcolOGEmployeesApprovalDatetime.FieldName = "ApprovalDatetime";
            this.gcolOGEmployeesApprovalDatetime.VisibleIndex = 28;
            // 
            // gcolOGEmployeesCreateDatetime
            // 
            this.gcolOGEmployeesCreateDatetime.Caption = "创建日期";
            this.gcolOGEmployeesCreateDatetime.Name = "gcolOGEmployeesCreateDatetime";
            this.gcolOGEmployeesCreateDatetime.ColumnEdit = this.repositoryitemOGEmployeesCreateDatetime;
            this.gcolOGEmployeesCreateDatetime.Visible = true;
            this.gcolOGEmployeesCreateDatetime.FieldName = "CreateDatetime";
            this.gcolOGEmployeesCreateDatetime.VisibleIndex = 29;
            // 
            // gcolOGEmployeesCreateUser
            // 
            this.gcolOGEmployeesCreateUser.Caption = "创建用户";
            this.gcolOGEmployeesCreateUser.Name = "gcolOGEmployeesCreateUser";
            this.gcolOGEmployeesCreateUser.ColumnEdit = this.repositoryitemOGEmployeesCreateUser;
            this.gcolOGEmployeesCreateUser.Visible = true;
            this.gcolOGEmployeesCreateUser.FieldName = "CreateUser";
            this.gcolOGEmployeesCreateUser.VisibleIndex = 30;
            // 
            // gcolOGEmployeesLastUpdateDatetime
            // 
            this.gcolOGEmployeesLastUpdateDatetime.Caption = "修改日期";
            this.gcolOGEmployeesLastUpdateDatetime.Name = "gcolOGEmployeesLastUpdateDatetime";
            this.gcolOGEmployeesLastUpdateDatetime.ColumnEdit = this.repositoryitemOGEmployeesLastUpdateDatetime;
            this.gcolOGEmployeesLastUpdateDatetime.Visible = true;
            this.gcolOGEmployeesLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolOGEmployeesLastUpdateDatetime.VisibleIndex = 31;
            // 
            // gcolOGEmployeesLastUpdateUser
            // 
            this.gcolOGEmployeesLastUpdateUser.Caption = "修改用户";
            this.gcolOGEmployeesLastUpdateUser.Name = "gcolOGEmployeesLastUpdateUser";
            this.gcolOGEmployeesLastUpdateUser.ColumnEdit = this.repositoryitemOGEmployeesLastUpdateUser;
            this.gcolOGEmployeesLastUpdateUser.Visible = true;
            this.gcolOGEmployeesLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolOGEmployeesLastUpdateUser.VisibleIndex = 32;
            // 
            // repositoryitemOGEmployeesEmployeeID
            // 
            this.repositoryitemOGEmployeesEmployeeID.AutoHeight = false;
            this.repositoryitemOGEmployeesEmployeeID.Name = "repositoryitemOGEmployeesEmployeeID";
            // 
            // repositoryitemOGEmployeesCompanyCode
            // 
            this.repositoryitemOGEmployeesCompanyCode.AutoHeight = false;
            this.repositoryitemOGEmployeesCompanyCode.Buttons.AddRange(new N5::Controls.EditorButton[] {
                new N5::Controls.EditorButton(N5::Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGEmployeesCompanyCode.Name = "repositoryitemOGEmployeesCompanyCode";
            this.repositoryitemOGEmployeesCompanyCode.NullText = "";
            // 
            // repositoryitemOGEmployeesOfficeCode
            // 
            this.repositoryitemOGEmployeesOfficeCode.AutoHeight = false;
            this.repositoryitemOGEmployeesOfficeCode.Buttons.AddRange(new N5::Controls.EditorButton[] {
                new N5::Controls.EditorButton(N5::Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGEmployeesOfficeCode.Name = "repositoryitemOGEmployeesOfficeCode";
            this.repositoryitemOGEmployeesOfficeCode.NullText = "";
            // 
            // repositoryitemOGEmployeesTermLeader
            // 
            this.repositoryitemOGEmployeesTermLeader.AutoHeight = false;
            this.repositoryitemOGEmployeesTermLeader.Buttons.AddRange(new N5::Controls.EditorButton[] {
                new N5::Controls.EditorButton()});
            this.repositoryitemOGEmployeesTermLeader.Name = "repositoryitemOGEmployeesTermLeader";
            this.repositoryitemOGEmployeesTermLeader.ButtonClick += new N5::Controls.ButtonPressedEventHandler(this.repositoryitemOGEmployeesTermLeader_ButtonClick);
            // 
            // repositoryitemOGEmployeesName
            // 
            this.repositoryitemOGEmployeesName.Buttons.AddRange(new N5::Controls.EditorButton[] {
                new N5::Controls.EditorButton(N5::Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGEmployeesName.Name = "repositoryitemOGEmployeesName";
            // 
            // repositoryitemOGEmployeesID
            // 
            this.repositoryitemOGEmployeesID.AutoHeight = false;
            this.repositoryitemOGEmployeesID.Name = "repositoryitemOGEmployeesID";
            // 
            // repositoryitemOGEmployeesTitle
            // 
            this.repositoryitemOGEmployeesTitle.AutoHeight = false;
            this.repositoryitemOGEmployeesTitle.Buttons.AddRange(new N5::Controls.EditorButton[] {
                new N5::Controls.EditorButton(N5::Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGEmployeesTitle.Name = "repositoryitemOGEmployeesTitle";
            this.repositoryitemOGEmployeesTitle.NullText = "";
            // 
            // repositoryitemOGEmployeesTitleOfCourtesy
            // 
            this.repositoryitemOGEmployeesTitleOfCourtesy.AutoHeight = false;
            this.repositoryitemOGEmployeesTitleOfCourtesy.Name = "repositoryitemOGEmployeesTitleOfCourtesy";
            // 
            // repositoryitemOGEmployeesBirthDate
            // 
            this.repositoryitemOGEmployeesBirthDate.AutoHeight = false;
            this.repositoryitemOGEmployeesBirthDate.Buttons.AddRange(new N5::Controls.EditorButton[] {
                new N5::Controls.EditorButton(N5::Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGEmployeesBirthDate.Name = "repositoryitemOGEmployeesBirthDate";
            // 
            // repositoryitemOGEmployeesAddress
            // 
            this.repositoryitemOGEmployeesAddress.AutoHeight = false;
            this.repositoryitemOGEmployeesAddress.Name = "repositoryitemOGEmployeesAddress";
            // 
            // repositoryitemOGEmployeesEMail
            // 
            this.repositoryitemOGEmployeesEMail.AutoHeight = false;
            this.repositoryitemOGEmployeesEMail.Name = "repositoryitemOGEmployeesEMail";
            // 
            // repositoryitemOGEmployeesPhoto
            // 
            this.repositoryitemOGEmployeesPhoto.AutoHeight = false;
            this.repositoryitemOGEmployeesPhoto.Name = "repositoryitemOGEmployeesPhoto";
            // 
            // repositoryitemOGEmployeesMobile
            // 
            this.repositoryitemOGEmployeesMobile.AutoHeight = false;
            this.repositoryitemOGEmployeesMobile.Name = "repositoryitemOGEmployeesMobile";
            // 
            // repositoryitemOGEmployeesNotes
            // 
            this.repositoryitemOGEmployeesNotes.Buttons.AddRange(new N5::Controls.EditorButton[] {
                new N5::Controls.EditorButton(N5::Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGEmployeesNotes.Name = "repositoryitemOGEmployeesNotes";
            // 
            // repositoryitemOGEmployeesExtension
            // 
            this.repositoryitemOGEmployeesExtension.AutoHeight = false;
            this.repositoryitemOGEmployeesExtension.Name = "repositoryitemOGEmployeesExtension";
            // 
            // repositoryitemOGEmployeesIsSystemUser
            // 
            this.repositoryitemOGEmployeesIsSystemUser.AutoHeight = false;
            this.repositoryitemOGEmployeesIsSystemUser.Name = "repositoryitemOGEmployeesIsSystemUser";
            // 
            // repositoryitemOGEmployeesUserCode
            // 
            this.repositoryitemOGEmployeesUserCode.AutoHeight = false;
            this.repositoryitemOGEmployeesUserCode.Name = "repositoryitemOGEmployeesUserCode";
            // 
            // repositoryitemOGEmployeesEducationLevel
            // 
            this.repositoryitemOGEmployeesEducationLevel.AutoHeight = false;
            this.repositoryitemOGEmployeesEducationLevel.Name = "repositoryitemOGEmployeesEducationLevel";
            // 
            // repositoryitemOGEmployeesTechnicalLevel
            // 
            this.repositoryitemOGEmployeesTechnicalLevel.AutoHeight = false;
            this.repositoryitemOGEmployeesTechnicalLevel.Buttons.AddRange(new N5::Controls.EditorButton[] {
                new N5::Controls.EditorButton(N5::Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGEmployeesTechnicalLevel.Name = "repositoryitemOGEmployeesTechnicalLevel";
            this.repositoryitemOGEmployeesTechnicalLevel.NullText = "";
            // 
            // repositoryitemOGEmployeesOUID
            // 
            this.repositoryitemOGEmployeesOUID.AutoHeight = false;
            this.repositoryitemOGEmployeesOUID.Name = "repositoryitemOGEmployeesOUID";
            // 
            // repositoryitemOGEmployeesEntryTime
            // 
            this.repositoryitemOGEmployeesEntryTime.AutoHeight = false;
            this.repositoryitemOGEmployeesEntryTime.Buttons.AddRange(new N5::Controls.EditorButton[] {
                new N5::Controls.EditorButton(N5::Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGEmployeesEntryTime.Name = "repositoryitemOGEmployeesEntryTime";
            // 
            // repositoryitemOGEmployeesDepartureTme
            // 
            this.repositoryitemOGEmployeesDepartureTme.AutoHeight = false;
            this.repositoryitemOGEmployeesDepartureTme.Buttons.AddRange(new N5::Controls.EditorButton[] {
                new N5::Controls.EditorButton(N5::Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGEmployeesDepartureTme.Name = "repositoryitemOGEmployeesDepartureTme";
            // 
            // repositoryitemOGEmployeesFamilyStatus
            // 
            this.repositoryitemOGEmployeesFamilyStatus.AutoHeight = false;
            this.repositoryitemOGEmployeesFamilyStatus.Name = "repositoryitemOGEmployeesFamilyStatus";
            // 
            // repositoryitemOGEmployeesPostsStatus
            // 
            this.repositoryitemOGEmployeesPostsStatus.AutoHeight = false;
            this.repositoryitemOGEmployeesPostsStatus.Name = "repositoryitemOGEmployeesPostsStatus";
            // 
            // repositoryitemOGEmployeesStatus
            // 
            this.repositoryitemOGEmployeesStatus.AutoHeight = false;
            this.repositoryitemOGEmployeesStatus.Name = "repositoryitemOGEmployeesStatus";
            // 
            // repositoryitemOGEmployeesRemark
            // 
            this.repositoryitemOGEmployeesRemark.Buttons.AddRange(new N5::Controls.EditorButton[] {
                new N5::Controls.EditorButton(N5::Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGEmployeesRemark.Name = "repositoryitemOGEmployeesRemark";
            // 
            // repositoryitemOGEmployeesApprovalUser
            // 
            this.repositoryitemOGEmployeesApprovalUser.AutoHeight = false;
            this.repositoryitemOGEmployeesApprovalUser.Name = "repositoryitemOGEmployeesApprovalUser";
            // 
            // repositoryitemOGEmployeesApprovalDatetime
            // 
            this.repositoryitemOGEmployeesApprovalDatetime.AutoHeight = false;
            this.repositoryitemOGEmployeesApprovalDatetime.Buttons.AddRange(new N5::Controls.EditorButton[] {
                new N5::Controls.EditorButton(N5::Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGEmployeesApprovalDatetime.Name = "repositoryitemOGEmployeesApprovalDatetime";
            // 
            // repositoryitemOGEmployeesCreateDatetime
            // 
            this.repositoryitemOGEmployeesCreateDatetime.AutoHeight = false;
            this.repositoryitemOGEmployeesCreateDatetime.Buttons.AddRange(new N5::Controls.EditorButton[] {
                new N5::Controls.EditorButton(N5::Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGEmployeesCreateDatetime.Name = "repositoryitemOGEmployeesCreateDatetime";
            // 
            // repositoryitemOGEmployeesCreateUser
            // 
            this.repositoryitemOGEmployeesCreateUser.AutoHeight = false;
            this.repositoryitemOGEmployeesCreateUser.Name = "repositoryitemOGEmployeesCreateUser";
            // 
            // repositoryitemOGEmployeesLastUpdateDatetime
            // 
            this.repositoryitemOGEmployeesLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemOGEmployeesLastUpdateDatetime.Buttons.AddRange(new N5::Controls.EditorButton[] {
                new N5::Controls.EditorButton(N5::Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGEmployeesLastUpdateDatetime.Name = "repositoryitemOGEmployeesLastUpdateDatetime";
            // 
            // repositoryitemOGEmployeesLastUpdateUser
            // 
            this.repositoryitemOGEmployeesLastUpdateUser.AutoHeight = false;
            this.repositoryitemOGEmployeesLastUpdateUser.Name = "repositoryitemOGEmployeesLastUpdateUser";
            // 
            // ctlOGEmployeesGridControl
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new N6::SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = N2::AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new N6::Size(580, 400);
            this.Name = "ctlOGEmployeesGridControl";
            this.Text = "员工信息列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((N4::ISupportInitialize)(this.GridControl)).EndInit();
            ((N4::ISupportInitialize)(this.GridView)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesEmployeeID)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesCompanyCode)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesOfficeCode)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesTermLeader)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesName)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesID)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesTitle)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesTitleOfCourtesy)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesBirthDate)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesAddress)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesEMail)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesPhoto)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesMobile)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesNotes)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesExtension)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesIsSystemUser)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesUserCode)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesEducationLevel)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesTechnicalLevel)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesOUID)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesEntryTime)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesDepartureTme)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesFamilyStatus)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesPostsStatus)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesStatus)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesRemark)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesApprovalUser)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesApprovalDatetime)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesCreateDatetime)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesCreateUser)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesLastUpdateDatetime)).EndInit();
            ((N4::ISupportInitialize)(this.repositoryitemOGEmployeesLastUpdateUser)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// EnableEdit 是否允许编辑
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        /// <summary>
        /// FormLoad
        /// </summary>
        /// <param name="e">Event</param>
        protected override void OnLoadEx(EventArgs e)
        {
            // The base load logic runs first, and only then are the double-click handler and
            // lookup sources attached. As a result, none of the row-opening or lookup behaviour is
            // active until the control has gone through its load step; the designer-time setup in
            // InitializeComponent leaves the lookups empty and no double-click handler wired.
            base.OnLoadEx(e);
            // The handler is attached at load time, not in InitializeComponent. Each call of
            // OnLoadEx adds one more subscription, so the dialog logic in GridControl_DoubleClick
            // depends on this method running once per control instance.
            this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
            // Each lookup column gets its list from the provider type passed in.
            N15::BasicProvide.BeginSetLoopUpEdit(this, typeof(N14::MyAndSubCompanyProvider), repositoryitemOGEmployeesCompanyCode, true, false);
            // Office, title and technical-level lookups follow the same pattern as the company
            // lookup above, with identical flag arguments. The four LookUpEdit items were created
            // with NullText set to an empty string, so a cell whose value is null shows blank
            // rather than a placeholder. That holds both before and after these providers fill the
            // lists.
            N15::BasicProvide.BeginSetLoopUpEdit(this, typeof(N14::OGOfficeProvider), repositoryitemOGEmployeesOfficeCode, true, false);
            // Title column values are shown through the OGTitleProvider list. Only this column and
            // the three others set up here use a LookUpEdit; the remaining columns show raw field
            // values through text, date, check or MRU editors.
            N15::BasicProvide.BeginSetLoopUpEdit(this, typeof(N14::OGTitleProvider), repositoryitemOGEmployeesTitle, true, false);
            // Technical level is the last of the four lookups. EducationLevel, PostsStatus,
            // FamilyStatus and Status use plain text editors, so their stored codes display as
            // they are, without a lookup.
            N15::BasicProvide.BeginSetLoopUpEdit(this, typeof(N14::OGTechnicalLevelProvider), repositoryitemOGEmployeesTechnicalLevel, true, false);
        }
        /// <summary>
        /// GridControl_DoubleClick
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // RowCount counts the rows the view currently shows, not the size of the data source.
            // An empty source and an auto-filter row that matches nothing both lead into the
            // create-new branch. For example, a filter hiding all 10 loaded rows still opens a
            // blank frmOGEmployees.
            if (this.GridView.RowCount == 0)
            {
                // A new, unsaved entity is handed to the detail form, which fills it in place.
                // Nothing is added to the grid unless the dialog ends with OK.
                N12::OGEmployees obj = new N12::OGEmployees();
                // The dialog result decides the outcome. With OK, the filled object goes on to the
                // data-source check. With Cancel or any other result, the object is dropped and
                // the grid is left unchanged.
                if (this.ShowDialogEx(typeof(N13::frmOGEmployees), obj) == N2::DialogResult.OK)
                {
                    // Only a data source of type PersistenceCollection<OGEmployees> receives the
                    // new object. With a null source or any other collection type, the employee
                    // edited in the dialog is not added to the grid.
                    if (this.GridControl.DataSource is N11::PersistenceCollection<N12::OGEmployees>)
                    {
                        // The 'as' cast repeats the type test just made, so r is non-null whenever
                        // this point is reached.
                        var r = this.GridControl.DataSource as N11::PersistenceCollection<N12::OGEmployees>; if (r != null)
                        {
                            // The new employee is added to the bound collection itself. Whether
                            // the grid refreshes to show it depends on the change notifications
                            // that PersistenceCollection raises.
                            r.Add(obj);
                        };
                    }
                }
            }
            else if (this.GridView.FocusedRowHandle > -1)
            {
                // FocusedRowHandle > -1 admits only ordinary data rows. Group rows, the
                // auto-filter row and "no focused row" all have negative handles, so
                // double-clicking them does nothing. GetRow with an 'as' cast yields null when the
                // focused row is not an OGEmployees. That null is passed on to the dialog
                // unchanged.
                N12::OGEmployees obj = this.GridView.GetRow(this.GridView.FocusedRowHandle) as N12::OGEmployees;
                // The dialog result is ignored here. Edits reach the grid only because the form
                // works directly on the row's object, so Cancel does not restore values the form
                // has already written to it.
                this.ShowDialogEx(typeof(N13::frmOGEmployees), obj);
            }
        }
        /// <summary>
        /// repositoryitemOGEmployeesTermLeader_ButtonClick
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void repositoryitemOGEmployeesTermLeader_ButtonClick(object sender, N5::Controls.ButtonPressedEventArgs e)
        {
            // The search dialog's return value is cast directly to OGEmployees. A null result
            // passes the cast and is handled below, but a non-null object of another type would
            // throw InvalidCastException here.
            N12::OGEmployees obj = (N12::OGEmployees)N8::SearchDialog.ShowDialog(typeof(N16::frmOGEmployeesDialog));
            // When no employee is chosen, the cell keeps its previous value. Otherwise the
            // selected employee's EmployeeID is written into the active ButtonEdit, not into the
            // row. For example, picking an employee whose EmployeeID is "E042" puts "E042" into
            // the editor. The TermLeader field receives that value through the grid's normal
            // editor-to-row commit.
            if (obj != null)
            {
                ((N5::ButtonEdit)sender).EditValue = obj.EmployeeID;
            }
        }
        /// <summary>
        /// GridControl 数据列表
        /// </summary>
        public N1::GridControl GridControl;
        /// <summary>
        /// GridView 数据视图
        /// </summary>
        public N7::GridView GridView;
        /// <summary>
        /// gcolOGEmployeesEmployeeID
        /// </summary>
        public N3::GridColumn gcolOGEmployeesEmployeeID;
        /// <summary>
        /// gcolOGEmployeesCompanyCode
        /// </summary>
        public N3::GridColumn gcolOGEmployeesCompanyCode;
        /// <summary>
        /// gcolOGEmployeesOfficeCode
        /// </summary>
        public N3::GridColumn gcolOGEmployeesOfficeCode;
        /// <summary>
        /// gcolOGEmployeesTermLeader
        /// </summary>
        public N3::GridColumn gcolOGEmployeesTermLeader;
        /// <summary>
        /// gcolOGEmployeesName
        /// </summary>
        public N3::GridColumn gcolOGEmployeesName;
        /// <summary>
        /// gcolOGEmployeesID
        /// </summary>
        public N3::GridColumn gcolOGEmployeesID;
        /// <summary>
        /// gcolOGEmployeesTitle
        /// </summary>
        public N3::GridColumn gcolOGEmployeesTitle;
        /// <summary>
        /// gcolOGEmployeesTitleOfCourtesy
        /// </summary>
        public N3::GridColumn gcolOGEmployeesTitleOfCourtesy;
        /// <summary>
        /// gcolOGEmployeesBirthDate
        /// </summary>
        public N3::GridColumn gcolOGEmployeesBirthDate;
        /// <summary>
        /// gcolOGEmployeesAddress
        /// </summary>
        public N3::GridColumn gcolOGEmployeesAddress;
        /// <summary>
        /// gcolOGEmployeesEMail
        /// </summary>
        public N3::GridColumn gcolOGEmployeesEMail;
        /// <summary>
        /// gcolOGEmployeesPhoto
        /// </summary>
        public N3::GridColumn gcolOGEmployeesPhoto;
        /// <summary>
        /// gcolOGEmployeesMobile
        /// </summary>
        public N3::GridColumn gcolOGEmployeesMobile;
        /// <summary>
        /// gcolOGEmployeesNotes
        /// </summary>
        public N3::GridColumn gcolOGEmployeesNotes;
        /// <summary>
        /// gcolOGEmployeesExtension
        /// </summary>
        public N3::GridColumn gcolOGEmployeesExtension;
        /// <summary>
        /// gcolOGEmployeesIsSystemUser
        /// </summary>
        public N3::GridColumn gcolOGEmployeesIsSystemUser;
        /// <summary>
        /// gcolOGEmployeesUserCode
        /// </summary>
        public N3::GridColumn gcolOGEmployeesUserCode;
        /// <summary>
        /// gcolOGEmployeesEducationLevel
        /// </summary>
        public N3::GridColumn gcolOGEmployeesEducationLevel;
        /// <summary>
        /// gcolOGEmployeesTechnicalLevel
        /// </summary>
        public N3::GridColumn gcolOGEmployeesTechnicalLevel;
        /// <summary>
        /// gcolOGEmployeesOUID
        /// </summary>
        public N3::GridColumn gcolOGEmployeesOUID;
        /// <summary>
        /// gcolOGEmployeesEntryTime
        /// </summary>
        public N3::GridColumn gcolOGEmployeesEntryTime;
        /// <summary>
        /// gcolOGEmployeesDepartureTme
        /// </summary>
        public N3::GridColumn gcolOGEmployeesDepartureTme;
        /// <summary>
        /// gcolOGEmployeesFamilyStatus
        /// </summary>
        public N3::GridColumn gcolOGEmployeesFamilyStatus;
        /// <summary>
        /// gcolOGEmployeesPostsStatus
        /// </summary>
        public N3::GridColumn gcolOGEmployeesPostsStatus;
        /// <summary>
        /// gcolOGEmployeesStatus
        /// </summary>
        public N3::GridColumn gcolOGEmployeesStatus;
        /// <summary>
        /// gcolOGEmployeesRemark
        /// </summary>
        public N3::GridColumn gcolOGEmployeesRemark;
        /// <summary>
        /// gcolOGEmployeesApprovalUser
        /// </summary>
        public N3::GridColumn gcolOGEmployeesApprovalUser;
        /// <summary>
        /// gcolOGEmployeesApprovalDatetime
        /// </summary>
        public N3::GridColumn gcolOGEmployeesApprovalDatetime;
        /// <summary>
        /// gcolOGEmployeesCreateDatetime
        /// </summary>
        public N3::GridColumn gcolOGEmployeesCreateDatetime;
        /// <summary>
        /// gcolOGEmployeesCreateUser
        /// </summary>
        public N3::GridColumn gcolOGEmployeesCreateUser;
        /// <summary>
        /// gcolOGEmployeesLastUpdateDatetime
        /// </summary>
        public N3::GridColumn gcolOGEmployeesLastUpdateDatetime;
        /// <summary>
        /// gcolOGEmployeesLastUpdateUser
        /// </summary>
        public N3::GridColumn gcolOGEmployeesLastUpdateUser;
        /// <summary>
        /// repositoryitemOGEmployeesEmployeeID
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesEmployeeID;
        /// <summary>
        /// repositoryitemOGEmployeesCompanyCode
        /// </summary>
        private N9::RepositoryItemLookUpEdit repositoryitemOGEmployeesCompanyCode;
        /// <summary>
        /// repositoryitemOGEmployeesOfficeCode
        /// </summary>
        private N9::RepositoryItemLookUpEdit repositoryitemOGEmployeesOfficeCode;
        /// <summary>
        /// repositoryitemOGEmployeesTermLeader
        /// </summary>
        private N9::RepositoryItemButtonEdit repositoryitemOGEmployeesTermLeader;
        /// <summary>
        /// repositoryitemOGEmployeesName
        /// </summary>
        private N9::RepositoryItemMRUEdit repositoryitemOGEmployeesName;
        /// <summary>
        /// repositoryitemOGEmployeesID
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesID;
        /// <summary>
        /// repositoryitemOGEmployeesTitle
        /// </summary>
        private N9::RepositoryItemLookUpEdit repositoryitemOGEmployeesTitle;
        /// <summary>
        /// repositoryitemOGEmployeesTitleOfCourtesy
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesTitleOfCourtesy;
        /// <summary>
        /// repositoryitemOGEmployeesBirthDate
        /// </summary>
        private N9::RepositoryItemDateEdit repositoryitemOGEmployeesBirthDate;
        /// <summary>
        /// repositoryitemOGEmployeesAddress
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesAddress;
        /// <summary>
        /// repositoryitemOGEmployeesEMail
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesEMail;
        /// <summary>
        /// repositoryitemOGEmployeesPhoto
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesPhoto;
        /// <summary>
        /// repositoryitemOGEmployeesMobile
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesMobile;
        /// <summary>
        /// repositoryitemOGEmployeesNotes
        /// </summary>
        private N9::RepositoryItemMRUEdit repositoryitemOGEmployeesNotes;
        /// <summary>
        /// repositoryitemOGEmployeesExtension
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesExtension;
        /// <summary>
        /// repositoryitemOGEmployeesIsSystemUser
        /// </summary>
        private N9::RepositoryItemCheckEdit repositoryitemOGEmployeesIsSystemUser;
        /// <summary>
        /// repositoryitemOGEmployeesUserCode
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesUserCode;
        /// <summary>
        /// repositoryitemOGEmployeesEducationLevel
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesEducationLevel;
        /// <summary>
        /// repositoryitemOGEmployeesTechnicalLevel
        /// </summary>
        private N9::RepositoryItemLookUpEdit repositoryitemOGEmployeesTechnicalLevel;
        /// <summary>
        /// repositoryitemOGEmployeesOUID
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesOUID;
        /// <summary>
        /// repositoryitemOGEmployeesEntryTime
        /// </summary>
        private N9::RepositoryItemDateEdit repositoryitemOGEmployeesEntryTime;
        /// <summary>
        /// repositoryitemOGEmployeesDepartureTme
        /// </summary>
        private N9::RepositoryItemDateEdit repositoryitemOGEmployeesDepartureTme;
        /// <summary>
        /// repositoryitemOGEmployeesFamilyStatus
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesFamilyStatus;
        /// <summary>
        /// repositoryitemOGEmployeesPostsStatus
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesPostsStatus;
        /// <summary>
        /// repositoryitemOGEmployeesStatus
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesStatus;
        /// <summary>
        /// repositoryitemOGEmployeesRemark
        /// </summary>
        private N9::RepositoryItemMRUEdit repositoryitemOGEmployeesRemark;
        /// <summary>
        /// repositoryitemOGEmployeesApprovalUser
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesApprovalUser;
        /// <summary>
        /// repositoryitemOGEmployeesApprovalDatetime
        /// </summary>
        private N9::RepositoryItemDateEdit repositoryitemOGEmployeesApprovalDatetime;
        /// <summary>
        /// repositoryitemOGEmployeesCreateDatetime
        /// </summary>
        private N9::RepositoryItemDateEdit repositoryitemOGEmployeesCreateDatetime;
        /// <summary>
        /// repositoryitemOGEmployeesCreateUser
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesCreateUser;
        /// <summary>
        /// repositoryitemOGEmployeesLastUpdateDatetime
        /// </summary>
        private N9::RepositoryItemDateEdit repositoryitemOGEmployeesLastUpdateDatetime;
        /// <summary>
        /// repositoryitemOGEmployeesLastUpdateUser
        /// </summary>
        private N9::RepositoryItemTextEdit repositoryitemOGEmployeesLastUpdateUser;
    }
}
