/*
 * A WinForms list form, built on TableEdite, shows OGCompanyCorporateInfo records in a DevExpress
 * grid with eleven editable columns. The constructor builds the controls through
 * InitializeComponent and then sets the base CollectionType to a PersistenceCollection of that
 * entity. When the form loads, OnLoadEx hooks the grid's double-click and fills the company-code
 * lookup from Dealer1Provider.
 */
namespace SYSATIX.Client.Grid
{
    using SYSATIX.Entity;
    using BRAMENEX.Entity;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using ALLATRO.Persistence;
    using ALLATRO.UI;
    using ALLATRO.UI.Provider;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmOGCompanyCorporateInfoGrid : TableEdite
    {
        private bool enableEdit;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn gcolOGCompanyCorporateInfoCompanyCode;
        private GridColumn gcolOGCompanyCorporateInfoCorporateName;
        private GridColumn gcolOGCompanyCorporateInfoIdentification;
        private GridColumn gcolOGCompanyCorporateInfoTelephone;
        private GridColumn gcolOGCompanyCorporateInfoMobilePhone;
        private GridColumn gcolOGCompanyCorporateInfoMail;
        private GridColumn gcolOGCompanyCorporateInfoSex;
        private GridColumn gcolOGCompanyCorporateInfoBirthday;
        private GridColumn gcolOGCompanyCorporateInfoBirthplace;
        private GridColumn gcolOGCompanyCorporateInfoInterest;
        private GridColumn gcolOGCompanyCorporateInfoEvaluation;
        private RepositoryItemLookUpEdit repositoryitemOGCompanyCorporateInfoCompanyCode;
        private RepositoryItemTextEdit repositoryitemOGCompanyCorporateInfoCorporateName;
        private RepositoryItemTextEdit repositoryitemOGCompanyCorporateInfoIdentification;
        private RepositoryItemTextEdit repositoryitemOGCompanyCorporateInfoTelephone;
        private RepositoryItemTextEdit repositoryitemOGCompanyCorporateInfoMobilePhone;
        private RepositoryItemMRUEdit repositoryitemOGCompanyCorporateInfoMail;
        private RepositoryItemTextEdit repositoryitemOGCompanyCorporateInfoSex;
        private RepositoryItemDateEdit repositoryitemOGCompanyCorporateInfoBirthday;
        private RepositoryItemMRUEdit repositoryitemOGCompanyCorporateInfoBirthplace;
        private RepositoryItemMRUEdit repositoryitemOGCompanyCorporateInfoInterest;
        private RepositoryItemMRUEdit repositoryitemOGCompanyCorporateInfoEvaluation;
        private IContainer components = null;

        public frmOGCompanyCorporateInfoGrid()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent. This tells the base form which collection type holds
            // the rows bound to the grid.
            base.CollectionType = typeof(PersistenceCollection<OGCompanyCorporateInfo>);
        }

        public bool EnableEdit
        {
            get
            {
                return this.enableEdit;
            }
            set
            {
                this.enableEdit = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Container components are released only on an explicit Dispose, not from a finalizer,
            // as the standard disposing pattern requires.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            this.gridControl.DoubleClick += new EventHandler(this.gridControl_DoubleClick);
            // The CompanyCode column edits through this lookup item, so its selectable values come
            // from Dealer1Provider.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.Dealer1Provider), this.repositoryitemOGCompanyCorporateInfoCompanyCode);
        }

        /// <summary>
        /// BeginInit and EndInit wrap all setup so the grid and its editors apply properties
        /// together. The columns show in VisibleIndex order, 1 through 11. The grid and view are
        /// handed to the base as GridControl and MainView.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOGCompanyCorporateInfoGrid));
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.gcolOGCompanyCorporateInfoCompanyCode = new GridColumn();
            this.repositoryitemOGCompanyCorporateInfoCompanyCode = new RepositoryItemLookUpEdit();
            this.gcolOGCompanyCorporateInfoCorporateName = new GridColumn();
            this.repositoryitemOGCompanyCorporateInfoCorporateName = new RepositoryItemTextEdit();
            this.gcolOGCompanyCorporateInfoIdentification = new GridColumn();
            this.repositoryitemOGCompanyCorporateInfoIdentification = new RepositoryItemTextEdit();
            this.gcolOGCompanyCorporateInfoTelephone = new GridColumn();
            this.repositoryitemOGCompanyCorporateInfoTelephone = new RepositoryItemTextEdit();
            this.gcolOGCompanyCorporateInfoMobilePhone = new GridColumn();
            this.repositoryitemOGCompanyCorporateInfoMobilePhone = new RepositoryItemTextEdit();
            this.gcolOGCompanyCorporateInfoMail = new GridColumn();
            this.repositoryitemOGCompanyCorporateInfoMail = new RepositoryItemMRUEdit();
            this.gcolOGCompanyCorporateInfoSex = new GridColumn();
            this.repositoryitemOGCompanyCorporateInfoSex = new RepositoryItemTextEdit();
            this.gcolOGCompanyCorporateInfoBirthday = new GridColumn();
            this.repositoryitemOGCompanyCorporateInfoBirthday = new RepositoryItemDateEdit();
            this.gcolOGCompanyCorporateInfoBirthplace = new GridColumn();
            this.repositoryitemOGCompanyCorporateInfoBirthplace = new RepositoryItemMRUEdit();
            this.gcolOGCompanyCorporateInfoInterest = new GridColumn();
            this.repositoryitemOGCompanyCorporateInfoInterest = new RepositoryItemMRUEdit();
            this.gcolOGCompanyCorporateInfoEvaluation = new GridColumn();
            this.repositoryitemOGCompanyCorporateInfoEvaluation = new RepositoryItemMRUEdit();
            this.gridControl.BeginInit();
            this.gridView.BeginInit();
            this.repositoryitemOGCompanyCorporateInfoCompanyCode.BeginInit();
            this.repositoryitemOGCompanyCorporateInfoCorporateName.BeginInit();
            this.repositoryitemOGCompanyCorporateInfoIdentification.BeginInit();
            this.repositoryitemOGCompanyCorporateInfoTelephone.BeginInit();
            this.repositoryitemOGCompanyCorporateInfoMobilePhone.BeginInit();
            this.repositoryitemOGCompanyCorporateInfoMail.BeginInit();
            this.repositoryitemOGCompanyCorporateInfoSex.BeginInit();
            this.repositoryitemOGCompanyCorporateInfoBirthday.BeginInit();
            this.repositoryitemOGCompanyCorporateInfoBirthplace.BeginInit();
            this.repositoryitemOGCompanyCorporateInfoInterest.BeginInit();
            this.repositoryitemOGCompanyCorporateInfoEvaluation.BeginInit();
            base.SuspendLayout();
            this.gridControl.Dock = DockStyle.Fill;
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
            this.gridControl.EmbeddedNavigator.TextLocation = NavigatorButtonsTextLocation.Center;
            this.gridControl.Location = new Point(0, 0x16);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] { 
                this.repositoryitemOGCompanyCorporateInfoCompanyCode, this.repositoryitemOGCompanyCorporateInfoCorporateName, this.repositoryitemOGCompanyCorporateInfoIdentification, this.repositoryitemOGCompanyCorporateInfoTelephone, this.repositoryitemOGCompanyCorporateInfoMobilePhone, this.repositoryitemOGCompanyCorporateInfoMail, this.repositoryitemOGCompanyCorporateInfoSex, this.repositoryitemOGCompanyCorporateInfoBirthday, this.repositoryitemOGCompanyCorporateInfoBirthplace, this.repositoryitemOGCompanyCorporateInfoInterest, 
                this.repositoryitemOGCompanyCorporateInfoEvaluation
             });
            this.gridControl.Size = new Size(0x37f, 0x142);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new BaseView[] { this.gridView });
            this.gridView.Columns.AddRange(new GridColumn[] { 
                this.gcolOGCompanyCorporateInfoCompanyCode, this.gcolOGCompanyCorporateInfoCorporateName, this.gcolOGCompanyCorporateInfoIdentification, this.gcolOGCompanyCorporateInfoTelephone, this.gcolOGCompanyCorporateInfoMobilePhone, this.gcolOGCompanyCorporateInfoMail, this.gcolOGCompanyCorporateInfoSex, this.gcolOGCompanyCorporateInfoBirthday, this.gcolOGCompanyCorporateInfoBirthplace, this.gcolOGCompanyCorporateInfoInterest, 
                this.gcolOGCompanyCorporateInfoEvaluation
             });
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
            this.gcolOGCompanyCorporateInfoCompanyCode.Caption = "客户代码";
            this.gcolOGCompanyCorporateInfoCompanyCode.ColumnEdit = this.repositoryitemOGCompanyCorporateInfoCompanyCode;
            this.gcolOGCompanyCorporateInfoCompanyCode.FieldName = "CompanyCode";
            this.gcolOGCompanyCorporateInfoCompanyCode.Name = "gcolOGCompanyCorporateInfoCompanyCode";
            this.gcolOGCompanyCorporateInfoCompanyCode.Visible = true;
            this.gcolOGCompanyCorporateInfoCompanyCode.VisibleIndex = 1;
            this.gcolOGCompanyCorporateInfoCorporateName.Caption = "法人";
            this.gcolOGCompanyCorporateInfoCorporateName.ColumnEdit = this.repositoryitemOGCompanyCorporateInfoCorporateName;
            this.gcolOGCompanyCorporateInfoCorporateName.FieldName = "CorporateName";
            this.gcolOGCompanyCorporateInfoCorporateName.Name = "gcolOGCompanyCorporateInfoCorporateName";
            this.gcolOGCompanyCorporateInfoCorporateName.Visible = true;
            this.gcolOGCompanyCorporateInfoCorporateName.VisibleIndex = 2;
            this.gcolOGCompanyCorporateInfoIdentification.Caption = "法人身份证";
            this.gcolOGCompanyCorporateInfoIdentification.ColumnEdit = this.repositoryitemOGCompanyCorporateInfoIdentification;
            this.gcolOGCompanyCorporateInfoIdentification.FieldName = "Identification";
            this.gcolOGCompanyCorporateInfoIdentification.Name = "gcolOGCompanyCorporateInfoIdentification";
            this.gcolOGCompanyCorporateInfoIdentification.Visible = true;
            this.gcolOGCompanyCorporateInfoIdentification.VisibleIndex = 3;
            this.gcolOGCompanyCorporateInfoTelephone.Caption = "电话";
            this.gcolOGCompanyCorporateInfoTelephone.ColumnEdit = this.repositoryitemOGCompanyCorporateInfoTelephone;
            this.gcolOGCompanyCorporateInfoTelephone.FieldName = "Telephone";
            this.gcolOGCompanyCorporateInfoTelephone.Name = "gcolOGCompanyCorporateInfoTelephone";
            this.gcolOGCompanyCorporateInfoTelephone.Visible = true;
            this.gcolOGCompanyCorporateInfoTelephone.VisibleIndex = 4;
            this.gcolOGCompanyCorporateInfoMobilePhone.Caption = "法人联系手机";
            this.gcolOGCompanyCorporateInfoMobilePhone.ColumnEdit = this.repositoryitemOGCompanyCorporateInfoMobilePhone;
            this.gcolOGCompanyCorporateInfoMobilePhone.FieldName = "MobilePhone";
            this.gcolOGCompanyCorporateInfoMobilePhone.Name = "gcolOGCompanyCorporateInfoMobilePhone";
            this.gcolOGCompanyCorporateInfoMobilePhone.Visible = true;
            this.gcolOGCompanyCorporateInfoMobilePhone.VisibleIndex = 5;
            this.gcolOGCompanyCorporateInfoMail.Caption = "法人联系邮件";
            this.gcolOGCompanyCorporateInfoMail.ColumnEdit = this.repositoryitemOGCompanyCorporateInfoMail;
            this.gcolOGCompanyCorporateInfoMail.FieldName = "Mail";
            this.gcolOGCompanyCorporateInfoMail.Name = "gcolOGCompanyCorporateInfoMail";
            this.gcolOGCompanyCorporateInfoMail.Visible = true;
            this.gcolOGCompanyCorporateInfoMail.VisibleIndex = 6;
            this.gcolOGCompanyCorporateInfoSex.Caption = "性别";
            this.gcolOGCompanyCorporateInfoSex.ColumnEdit = this.repositoryitemOGCompanyCorporateInfoSex;
            this.gcolOGCompanyCorporateInfoSex.FieldName = "Sex";
            this.gcolOGCompanyCorporateInfoSex.Name = "gcolOGCompanyCorporateInfoSex";
            this.gcolOGCompanyCorporateInfoSex.Visible = true;
            this.gcolOGCompanyCorporateInfoSex.VisibleIndex = 7;
            this.gcolOGCompanyCorporateInfoBirthday.Caption = "生日";
            this.gcolOGCompanyCorporateInfoBirthday.ColumnEdit = this.repositoryitemOGCompanyCorporateInfoBirthday;
            this.gcolOGCompanyCorporateInfoBirthday.FieldName = "Birthday";
            this.gcolOGCompanyCorporateInfoBirthday.Name = "gcolOGCompanyCorporateInfoBirthday";
            this.gcolOGCompanyCorporateInfoBirthday.Visible = true;
            this.gcolOGCompanyCorporateInfoBirthday.VisibleIndex = 8;
            this.gcolOGCompanyCorporateInfoBirthplace.Caption = "籍贯";
            this.gcolOGCompanyCorporateInfoBirthplace.ColumnEdit = this.repositoryitemOGCompanyCorporateInfoBirthplace;
            this.gcolOGCompanyCorporateInfoBirthplace.FieldName = "Birthplace";
            this.gcolOGCompanyCorporateInfoBirthplace.Name = "gcolOGCompanyCorporateInfoBirthplace";
            this.gcolOGCompanyCorporateInfoBirthplace.Visible = true;
            this.gcolOGCompanyCorporateInfoBirthplace.VisibleIndex = 9;
            this.gcolOGCompanyCorporateInfoInterest.Caption = "兴趣爱好";
            this.gcolOGCompanyCorporateInfoInterest.ColumnEdit = this.repositoryitemOGCompanyCorporateInfoInterest;
            this.gcolOGCompanyCorporateInfoInterest.FieldName = "Interest";
            this.gcolOGCompanyCorporateInfoInterest.Name = "gcolOGCompanyCorporateInfoInterest";
            this.gcolOGCompanyCorporateInfoInterest.Visible = true;
            this.gcolOGCompanyCorporateInfoInterest.VisibleIndex = 10;
            this.gcolOGCompanyCorporateInfoEvaluation.Caption = "业务员评价";
            this.gcolOGCompanyCorporateInfoEvaluation.ColumnEdit = this.repositoryitemOGCompanyCorporateInfoEvaluation;
            this.gcolOGCompanyCorporateInfoEvaluation.FieldName = "Evaluation";
            this.gcolOGCompanyCorporateInfoEvaluation.Name = "gcolOGCompanyCorporateInfoEvaluation";
            this.gcolOGCompanyCorporateInfoEvaluation.Visible = true;
            this.gcolOGCompanyCorporateInfoEvaluation.VisibleIndex = 11;
            this.repositoryitemOGCompanyCorporateInfoCompanyCode.AutoHeight = false;
            this.repositoryitemOGCompanyCorporateInfoCompanyCode.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryitemOGCompanyCorporateInfoCompanyCode.Name = "repositoryitemOGCompanyCorporateInfoCompanyCode";
            this.repositoryitemOGCompanyCorporateInfoCompanyCode.NullText = "";
            this.repositoryitemOGCompanyCorporateInfoCorporateName.AutoHeight = false;
            this.repositoryitemOGCompanyCorporateInfoCorporateName.Name = "repositoryitemOGCompanyCorporateInfoCorporateName";
            this.repositoryitemOGCompanyCorporateInfoIdentification.AutoHeight = false;
            this.repositoryitemOGCompanyCorporateInfoIdentification.Name = "repositoryitemOGCompanyCorporateInfoIdentification";
            this.repositoryitemOGCompanyCorporateInfoTelephone.AutoHeight = false;
            this.repositoryitemOGCompanyCorporateInfoTelephone.Name = "repositoryitemOGCompanyCorporateInfoTelephone";
            this.repositoryitemOGCompanyCorporateInfoMobilePhone.AutoHeight = false;
            this.repositoryitemOGCompanyCorporateInfoMobilePhone.Name = "repositoryitemOGCompanyCorporateInfoMobilePhone";
            this.repositoryitemOGCompanyCorporateInfoMail.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryitemOGCompanyCorporateInfoMail.Name = "repositoryitemOGCompanyCorporateInfoMail";
            this.repositoryitemOGCompanyCorporateInfoSex.AutoHeight = false;
            this.repositoryitemOGCompanyCorporateInfoSex.Name = "repositoryitemOGCompanyCorporateInfoSex";
            this.repositoryitemOGCompanyCorporateInfoBirthday.AutoHeight = false;
            this.repositoryitemOGCompanyCorporateInfoBirthday.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryitemOGCompanyCorporateInfoBirthday.Name = "repositoryitemOGCompanyCorporateInfoBirthday";
            this.repositoryitemOGCompanyCorporateInfoBirthplace.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryitemOGCompanyCorporateInfoBirthplace.Name = "repositoryitemOGCompanyCorporateInfoBirthplace";
            this.repositoryitemOGCompanyCorporateInfoInterest.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryitemOGCompanyCorporateInfoInterest.Name = "repositoryitemOGCompanyCorporateInfoInterest";
            this.repositoryitemOGCompanyCorporateInfoEvaluation.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryitemOGCompanyCorporateInfoEvaluation.Name = "repositoryitemOGCompanyCorporateInfoEvaluation";
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            base.GridControl = this.gridControl;
            base.MainView = this.gridView;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScroll = true;
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x244, 400);
            base.Name = "frmOGCompanyCorporateInfoGrid";
            this.Text = "经销商法人信息列表";
            base.ResumeLayout(false);
            base.PerformLayout();
            this.gridControl.EndInit();
            this.gridView.EndInit();
            this.repositoryitemOGCompanyCorporateInfoCompanyCode.EndInit();
            this.repositoryitemOGCompanyCorporateInfoCorporateName.EndInit();
            this.repositoryitemOGCompanyCorporateInfoIdentification.EndInit();
            this.repositoryitemOGCompanyCorporateInfoTelephone.EndInit();
            this.repositoryitemOGCompanyCorporateInfoMobilePhone.EndInit();
            this.repositoryitemOGCompanyCorporateInfoMail.EndInit();
            this.repositoryitemOGCompanyCorporateInfoSex.EndInit();
            this.repositoryitemOGCompanyCorporateInfoBirthday.EndInit();
            this.repositoryitemOGCompanyCorporateInfoBirthplace.EndInit();
            this.repositoryitemOGCompanyCorporateInfoInterest.EndInit();
            this.repositoryitemOGCompanyCorporateInfoEvaluation.EndInit();
            base.ResumeLayout(false);
        }
    }
}
