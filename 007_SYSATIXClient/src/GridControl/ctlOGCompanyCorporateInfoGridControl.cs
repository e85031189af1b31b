/*
 * Lists corporate-representative records in a DevExpress grid with eleven columns bound by field
 * name, showing CompanyCode through a lookup editor whose items are loaded from Dealer1Provider
 * when the control loads. Nothing in this class sets the grid's DataSource, so the owner supplies
 * it. Double-clicking opens the frmOGCompanyCorporateInfo detail dialog. On an empty grid the
 * dialog gets a new entity, which is appended to the bound collection on OK. Otherwise it gets the
 * focused row's entity. InitializeComponent builds the columns and editors in the constructor, and
 * OnLoadEx later wires the double-click handler and the lookup.
 */
namespace SYSATIX.Client.GridControl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using SYSATIX.Entity;
    using BRAMENEX.Entity;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using ALLATRO.Persistence;
    using ALLATRO.UI.Controls;
    using ALLATRO.UI.Provider;
    using SYSATIX.Client.Provider;
    /// <summary>
    /// 描述：ctlOGCompanyCorporateInfoGridControl
    /// 创建时间: 2019/2/26
    /// </summary>
    public class ctlOGCompanyCorporateInfoGridControl : ALLATRO.UI.Controls.UserControl
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support -
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOGCompanyCorporateInfoGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolOGCompanyCorporateInfoCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyCorporateInfoCorporateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyCorporateInfoIdentification = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyCorporateInfoTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyCorporateInfoMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyCorporateInfoMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyCorporateInfoSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyCorporateInfoBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyCorporateInfoBirthplace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyCorporateInfoInterest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyCorporateInfoEvaluation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyCorporateInfoCompanyCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemOGCompanyCorporateInfoCorporateName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGCompanyCorporateInfoIdentification = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGCompanyCorporateInfoTelephone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGCompanyCorporateInfoMobilePhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGCompanyCorporateInfoMail = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemOGCompanyCorporateInfoSex = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGCompanyCorporateInfoBirthday = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemOGCompanyCorporateInfoBirthplace = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemOGCompanyCorporateInfoInterest = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemOGCompanyCorporateInfoEvaluation = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoCorporateName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoTelephone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoMobilePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoBirthplace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoInterest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoEvaluation)).BeginInit();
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
            this.GridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.GridControl.Location = new System.Drawing.Point(0, 22);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemOGCompanyCorporateInfoCompanyCode,
            this.repositoryitemOGCompanyCorporateInfoCorporateName,
            this.repositoryitemOGCompanyCorporateInfoIdentification,
            this.repositoryitemOGCompanyCorporateInfoTelephone,
            this.repositoryitemOGCompanyCorporateInfoMobilePhone,
            this.repositoryitemOGCompanyCorporateInfoMail,
            this.repositoryitemOGCompanyCorporateInfoSex,
            this.repositoryitemOGCompanyCorporateInfoBirthday,
            this.repositoryitemOGCompanyCorporateInfoBirthplace,
            this.repositoryitemOGCompanyCorporateInfoInterest,
            this.repositoryitemOGCompanyCorporateInfoEvaluation});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolOGCompanyCorporateInfoCompanyCode,
            this.gcolOGCompanyCorporateInfoCorporateName,
            this.gcolOGCompanyCorporateInfoIdentification,
            this.gcolOGCompanyCorporateInfoTelephone,
            this.gcolOGCompanyCorporateInfoMobilePhone,
            this.gcolOGCompanyCorporateInfoMail,
            this.gcolOGCompanyCorporateInfoSex,
            this.gcolOGCompanyCorporateInfoBirthday,
            this.gcolOGCompanyCorporateInfoBirthplace,
            this.gcolOGCompanyCorporateInfoInterest,
            this.gcolOGCompanyCorporateInfoEvaluation});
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
            // gcolOGCompanyCorporateInfoCompanyCode
            // 
            this.gcolOGCompanyCorporateInfoCompanyCode.Caption = "客户代码";
            this.gcolOGCompanyCorporateInfoCompanyCode.Name = "gcolOGCompanyCorporateInfoCompanyCode";
            this.gcolOGCompanyCorporateInfoCompanyCode.ColumnEdit = repositoryitemOGCompanyCorporateInfoCompanyCode;
            this.gcolOGCompanyCorporateInfoCompanyCode.Visible = true;
            this.gcolOGCompanyCorporateInfoCompanyCode.FieldName = "CompanyCode";
            this.gcolOGCompanyCorporateInfoCompanyCode.VisibleIndex = 1;
            // 
            // gcolOGCompanyCorporateInfoCorporateName
            // 
            this.gcolOGCompanyCorporateInfoCorporateName.Caption = "法人";
            this.gcolOGCompanyCorporateInfoCorporateName.Name = "gcolOGCompanyCorporateInfoCorporateName";
            this.gcolOGCompanyCorporateInfoCorporateName.ColumnEdit = repositoryitemOGCompanyCorporateInfoCorporateName;
            this.gcolOGCompanyCorporateInfoCorporateName.Visible = true;
            this.gcolOGCompanyCorporateInfoCorporateName.FieldName = "CorporateName";
            this.gcolOGCompanyCorporateInfoCorporateName.VisibleIndex = 2;
            // 
            // gcolOGCompanyCorporateInfoIdentification
            // 
            this.gcolOGCompanyCorporateInfoIdentification.Caption = "法人身份证";
            this.gcolOGCompanyCorporateInfoIdentification.Name = "gcolOGCompanyCorporateInfoIdentification";
            this.gcolOGCompanyCorporateInfoIdentification.ColumnEdit = repositoryitemOGCompanyCorporateInfoIdentification;
            this.gcolOGCompanyCorporateInfoIdentification.Visible = true;
            this.gcolOGCompanyCorporateInfoIdentification.FieldName = "Identification";
            this.gcolOGCompanyCorporateInfoIdentification.VisibleIndex = 3;
            // 
            // gcolOGCompanyCorporateInfoTelephone
            // 
            this.gcolOGCompanyCorporateInfoTelephone.Caption = "电话";
            this.gcolOGCompanyCorporateInfoTelephone.Name = "gcolOGCompanyCorporateInfoTelephone";
            this.gcolOGCompanyCorporateInfoTelephone.ColumnEdit = repositoryitemOGCompanyCorporateInfoTelephone;
            this.gcolOGCompanyCorporateInfoTelephone.Visible = true;
            this.gcolOGCompanyCorporateInfoTelephone.FieldName = "Telephone";
            this.gcolOGCompanyCorporateInfoTelephone.VisibleIndex = 4;
            // 
            // gcolOGCompanyCorporateInfoMobilePhone
            // 
            this.gcolOGCompanyCorporateInfoMobilePhone.Caption = "法人联系手机";
            this.gcolOGCompanyCorporateInfoMobilePhone.Name = "gcolOGCompanyCorporateInfoMobilePhone";
            this.gcolOGCompanyCorporateInfoMobilePhone.ColumnEdit = repositoryitemOGCompanyCorporateInfoMobilePhone;
            this.gcolOGCompanyCorporateInfoMobilePhone.Visible = true;
            this.gcolOGCompanyCorporateInfoMobilePhone.FieldName = "MobilePhone";
            this.gcolOGCompanyCorporateInfoMobilePhone.VisibleIndex = 5;
            // 
            // gcolOGCompanyCorporateInfoMail
            // 
            this.gcolOGCompanyCorporateInfoMail.Caption = "法人联系邮件";
            this.gcolOGCompanyCorporateInfoMail.Name = "gcolOGCompanyCorporateInfoMail";
            this.gcolOGCompanyCorporateInfoMail.ColumnEdit = repositoryitemOGCompanyCorporateInfoMail;
            this.gcolOGCompanyCorporateInfoMail.Visible = true;
            this.gcolOGCompanyCorporateInfoMail.FieldName = "Mail";
            this.gcolOGCompanyCorporateInfoMail.VisibleIndex = 6;
            // 
            // gcolOGCompanyCorporateInfoSex
            // 
            this.gcolOGCompanyCorporateInfoSex.Caption = "性别";
            this.gcolOGCompanyCorporateInfoSex.Name = "gcolOGCompanyCorporateInfoSex";
            this.gcolOGCompanyCorporateInfoSex.ColumnEdit = repositoryitemOGCompanyCorporateInfoSex;
            this.gcolOGCompanyCorporateInfoSex.Visible = true;
            this.gcolOGCompanyCorporateInfoSex.FieldName = "Sex";
            this.gcolOGCompanyCorporateInfoSex.VisibleIndex = 7;
            // 
            // gcolOGCompanyCorporateInfoBirthday
            // 
            this.gcolOGCompanyCorporateInfoBirthday.Caption = "生日";
            this.gcolOGCompanyCorporateInfoBirthday.Name = "gcolOGCompanyCorporateInfoBirthday";
            this.gcolOGCompanyCorporateInfoBirthday.ColumnEdit = repositoryitemOGCompanyCorporateInfoBirthday;
            this.gcolOGCompanyCorporateInfoBirthday.Visible = true;
            this.gcolOGCompanyCorporateInfoBirthday.FieldName = "Birthday";
            this.gcolOGCompanyCorporateInfoBirthday.VisibleIndex = 8;
            // 
            // gcolOGCompanyCorporateInfoBirthplace
            // 
            this.gcolOGCompanyCorporateInfoBirthplace.Caption = "籍贯";
            this.gcolOGCompanyCorporateInfoBirthplace.Name = "gcolOGCompanyCorporateInfoBirthplace";
            this.gcolOGCompanyCorporateInfoBirthplace.ColumnEdit = repositoryitemOGCompanyCorporateInfoBirthplace;
            this.gcolOGCompanyCorporateInfoBirthplace.Visible = true;
            this.gcolOGCompanyCorporateInfoBirthplace.FieldName = "Birthplace";
            this.gcolOGCompanyCorporateInfoBirthplace.VisibleIndex = 9;
            // 
            // gcolOGCompanyCorporateInfoInterest
            // 
            this.gcolOGCompanyCorporateInfoInterest.Caption = "兴趣爱好";
            this.gcolOGCompanyCorporateInfoInterest.Name = "gcolOGCompanyCorporateInfoInterest";
            this.gcolOGCompanyCorporateInfoInterest.ColumnEdit = repositoryitemOGCompanyCorporateInfoInterest;
            this.gcolOGCompanyCorporateInfoInterest.Visible = true;
            this.gcolOGCompanyCorporateInfoInterest.FieldName = "Interest";
            this.gcolOGCompanyCorporateInfoInterest.VisibleIndex = 10;
            // 
            // gcolOGCompanyCorporateInfoEvaluation
            // 
            this.gcolOGCompanyCorporateInfoEvaluation.Caption = "业务员评价";
            this.gcolOGCompanyCorporateInfoEvaluation.Name = "gcolOGCompanyCorporateInfoEvaluation";
            this.gcolOGCompanyCorporateInfoEvaluation.ColumnEdit = repositoryitemOGCompanyCorporateInfoEvaluation;
            this.gcolOGCompanyCorporateInfoEvaluation.Visible = true;
            this.gcolOGCompanyCorporateInfoEvaluation.FieldName = "Evaluation";
            this.gcolOGCompanyCorporateInfoEvaluation.VisibleIndex = 11;
            // 
            // repositoryitemOGCompanyCorporateInfoCompanyCode
            // 
            this.repositoryitemOGCompanyCorporateInfoCompanyCode.AutoHeight = false;
            this.repositoryitemOGCompanyCorporateInfoCompanyCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyCorporateInfoCompanyCode.Name = "repositoryitemOGCompanyCorporateInfoCompanyCode";
            this.repositoryitemOGCompanyCorporateInfoCompanyCode.NullText = "";
            // 
            // repositoryitemOGCompanyCorporateInfoCorporateName
            // 
            this.repositoryitemOGCompanyCorporateInfoCorporateName.AutoHeight = false;
            this.repositoryitemOGCompanyCorporateInfoCorporateName.Name = "repositoryitemOGCompanyCorporateInfoCorporateName";
            // 
            // repositoryitemOGCompanyCorporateInfoIdentification
            // 
            this.repositoryitemOGCompanyCorporateInfoIdentification.AutoHeight = false;
            this.repositoryitemOGCompanyCorporateInfoIdentification.Name = "repositoryitemOGCompanyCorporateInfoIdentification";
            // 
            // repositoryitemOGCompanyCorporateInfoTelephone
            // 
            this.repositoryitemOGCompanyCorporateInfoTelephone.AutoHeight = false;
            this.repositoryitemOGCompanyCorporateInfoTelephone.Name = "repositoryitemOGCompanyCorporateInfoTelephone";
            // 
            // repositoryitemOGCompanyCorporateInfoMobilePhone
            // 
            this.repositoryitemOGCompanyCorporateInfoMobilePhone.AutoHeight = false;
            this.repositoryitemOGCompanyCorporateInfoMobilePhone.Name = "repositoryitemOGCompanyCorporateInfoMobilePhone";
            // 
            // repositoryitemOGCompanyCorporateInfoMail
            // 
            this.repositoryitemOGCompanyCorporateInfoMail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyCorporateInfoMail.Name = "repositoryitemOGCompanyCorporateInfoMail";
            // 
            // repositoryitemOGCompanyCorporateInfoSex
            // 
            this.repositoryitemOGCompanyCorporateInfoSex.AutoHeight = false;
            this.repositoryitemOGCompanyCorporateInfoSex.Name = "repositoryitemOGCompanyCorporateInfoSex";
            // 
            // repositoryitemOGCompanyCorporateInfoBirthday
            // 
            this.repositoryitemOGCompanyCorporateInfoBirthday.AutoHeight = false;
            this.repositoryitemOGCompanyCorporateInfoBirthday.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyCorporateInfoBirthday.Name = "repositoryitemOGCompanyCorporateInfoBirthday";
            // 
            // repositoryitemOGCompanyCorporateInfoBirthplace
            // 
            this.repositoryitemOGCompanyCorporateInfoBirthplace.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyCorporateInfoBirthplace.Name = "repositoryitemOGCompanyCorporateInfoBirthplace";
            // 
            // repositoryitemOGCompanyCorporateInfoInterest
            // 
            this.repositoryitemOGCompanyCorporateInfoInterest.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyCorporateInfoInterest.Name = "repositoryitemOGCompanyCorporateInfoInterest";
            // 
            // repositoryitemOGCompanyCorporateInfoEvaluation
            // 
            this.repositoryitemOGCompanyCorporateInfoEvaluation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyCorporateInfoEvaluation.Name = "repositoryitemOGCompanyCorporateInfoEvaluation";
            // 
            // ctlOGCompanyCorporateInfoGridControl
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlOGCompanyCorporateInfoGridControl";
            this.Text = "经销商法人信息列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoCorporateName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoIdentification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoTelephone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoMobilePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoBirthplace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoInterest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCorporateInfoEvaluation)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #region Component Field

        /// <summary>
        /// Public so an owning form can assign DataSource; the double-click handler casts that
        /// DataSource to a PersistenceCollection to append new records.
        /// </summary>
        public GridControl GridControl;

        /// <summary>
        /// The only view of GridControl; each column FieldName must match a property name on the
        /// bound entity, and the auto-filter row is switched on.
        /// </summary>
        public GridView GridView;

        /// <summary>
        /// 客户代码
        /// </summary>
        public GridColumn gcolOGCompanyCorporateInfoCompanyCode;

        /// <summary>
        /// 法人
        /// </summary>
        public GridColumn gcolOGCompanyCorporateInfoCorporateName;

        /// <summary>
        /// 法人身份证
        /// </summary>
        public GridColumn gcolOGCompanyCorporateInfoIdentification;

        /// <summary>
        /// 电话
        /// </summary>
        public GridColumn gcolOGCompanyCorporateInfoTelephone;

        /// <summary>
        /// 法人联系手机
        /// </summary>
        public GridColumn gcolOGCompanyCorporateInfoMobilePhone;

        /// <summary>
        /// 法人联系邮件
        /// </summary>
        public GridColumn gcolOGCompanyCorporateInfoMail;

        /// <summary>
        /// 性别
        /// </summary>
        public GridColumn gcolOGCompanyCorporateInfoSex;

        /// <summary>
        /// 生日
        /// </summary>
        public GridColumn gcolOGCompanyCorporateInfoBirthday;

        /// <summary>
        /// 籍贯
        /// </summary>
        public GridColumn gcolOGCompanyCorporateInfoBirthplace;

        /// <summary>
        /// 兴趣爱好
        /// </summary>
        public GridColumn gcolOGCompanyCorporateInfoInterest;

        /// <summary>
        /// 业务员评价
        /// </summary>
        public GridColumn gcolOGCompanyCorporateInfoEvaluation;
        #endregion
        #region Component RepositoryItem

        /// <summary>
        /// 客户代码
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGCompanyCorporateInfoCompanyCode;

        /// <summary>
        /// 法人
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyCorporateInfoCorporateName;

        /// <summary>
        /// 法人身份证
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyCorporateInfoIdentification;

        /// <summary>
        /// 电话
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyCorporateInfoTelephone;

        /// <summary>
        /// 法人联系手机
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyCorporateInfoMobilePhone;

        /// <summary>
        /// 法人联系邮件
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGCompanyCorporateInfoMail;

        /// <summary>
        /// 性别
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGCompanyCorporateInfoSex;

        /// <summary>
        /// 生日
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemOGCompanyCorporateInfoBirthday;

        /// <summary>
        /// 籍贯
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGCompanyCorporateInfoBirthplace;

        /// <summary>
        /// 兴趣爱好
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGCompanyCorporateInfoInterest;

        /// <summary>
        /// 业务员评价
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGCompanyCorporateInfoEvaluation;
        #endregion
        #region Component CustomProperty
        /// <summary>
        /// Plain get/set over enableEdit with no side effect; changing it does not touch the grid,
        /// its editors or the dialog.
        /// </summary>
        public bool EnableEdit
        {
            set { this.enableEdit = value; }
            get { return this.enableEdit; }
        }
        #endregion
        private bool enableEdit;
        /// <summary>
        /// Container that InitializeComponent creates first, before any grid part is built.
        /// </summary>
        private IContainer components = null;

        public ctlOGCompanyCorporateInfoGridControl()
            : base()
        {
            // Creates the grid, columns and editors; every component field stays null until this
            // runs, so it must precede OnLoadEx.
            InitializeComponent();
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Hooked at load rather than in the constructor, so double-clicks before the control
            // has loaded do nothing.
            this.GridControl.DoubleClick += new System.EventHandler(GridControl_DoubleClick);

            // Fills the CompanyCode lookup editor using the Dealer1Provider type; until this runs,
            // that column has no list of codes to display.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(Dealer1Provider), this.repositoryitemOGCompanyCorporateInfoCompanyCode, true, false);
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // RowCount counts the rows the view shows, so an auto-filter that hides every row also
            // takes this create-new branch.
            if (this.GridView.RowCount == 0)
            {
                // The new entity is handed to the dialog, which fills it; it is only kept if the
                // dialog returns OK.
                OGCompanyCorporateInfo ogcompanycorporateinfo = new OGCompanyCorporateInfo();
                if (base.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmOGCompanyCorporateInfo), new object[] { ogcompanycorporateinfo }) == DialogResult.OK)
                {
                    // The record is appended only when the source is a PersistenceCollection of
                    // this entity type; with any other source the filled entity is dropped.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.OGCompanyCorporateInfo>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.OGCompanyCorporateInfo> entitys = (ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.OGCompanyCorporateInfo>)this.GridControl.DataSource;
                        if (entitys != null)
                        {
                            entitys.Add(ogcompanycorporateinfo);
                        }
                    }
                }

            }
            else
            {
                // Negative handles, such as the auto-filter row and group rows, are excluded, so
                // double-clicking the filter row opens no dialog.
                if (this.GridView.FocusedRowHandle > -1)
                {
                    // The as cast yields null when the focused row object is not this entity type,
                    // and that null is passed on to the dialog.
                    OGCompanyCorporateInfo ogcompanycorporateinfo = this.GridView.GetRow(this.GridView.FocusedRowHandle) as OGCompanyCorporateInfo;
                    // The dialog result is not checked, so no row is added or reloaded here,
                    // whichever button closes it.
                    base.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmOGCompanyCorporateInfo), new object[] { ogcompanycorporateinfo });
                }
            }
        }
    }
}
