/*
 * Shows a SearchDialog3-based dialog that lists OGCompanyContactInfo records in a DevExpress grid:
 * a checkbox column bound to IsSelected, then eleven read-only columns for company code, address,
 * contact person and contact channels. InitializeComponent, run from the constructor, docks the
 * grid in the inherited panelControl2 and passes the grid and its view to the base through
 * GridControl and MainView. CollectionType names the PersistenceCollection type that backs the
 * rows.
 */
namespace SYSATIX.Client.Dialog
{
    public class frmOGCompanyContactInfoDialog : ALLATRO.UI.SearchDialog3
    {
        /// <summary>
        /// Every column except gcolSelection is read-only, so the selection checkbox is the only
        /// cell a user can edit.
        /// </summary>
        private global::DevExpress.XtraGrid.GridControl grcOGCompanyContactInfo;
        private global::DevExpress.XtraGrid.Views.Grid.GridView grvOGCompanyContactInfo;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolCompanyCode;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolAddress;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolPostcode;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolContacter;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolContactTitle;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolTelephone;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolMail;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolFax;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolHomePage;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolMSN;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcolQQ;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public frmOGCompanyContactInfoDialog()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            this.InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true only on the Dispose() path, when the designer container may
            // release its components.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcOGCompanyContactInfo = new DevExpress.XtraGrid.GridControl();
            this.grvOGCompanyContactInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPostcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolContacter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolContactTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolHomePage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolQQ = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGCompanyContactInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGCompanyContactInfo)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcOGCompanyContactInfo);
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
            // grcOGCompanyContactInfo
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcOGCompanyContactInfo, false);
            this.AuthorizProvider.SetDescription(this.grcOGCompanyContactInfo, "");
            this.grcOGCompanyContactInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcOGCompanyContactInfo.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcOGCompanyContactInfo, "38BB7B57-34A0-4B00-95FC-79EEEE794131");
            this.grcOGCompanyContactInfo.Location = new System.Drawing.Point(2, 2);
            this.grcOGCompanyContactInfo.MainView = this.grvOGCompanyContactInfo;
            this.grcOGCompanyContactInfo.Name = "grcOGCompanyContactInfo";
            this.AuthorizProvider.SetParent(this.grcOGCompanyContactInfo, "");
            this.grcOGCompanyContactInfo.Size = new System.Drawing.Size(612, 232);
            this.grcOGCompanyContactInfo.TabIndex = 0;
            this.grcOGCompanyContactInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOGCompanyContactInfo});
            // 
            // grvOGCompanyContactInfo
            // 
            this.grvOGCompanyContactInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gcolSelection,
                this.gcolCompanyCode,
                this.gcolAddress,
                this.gcolPostcode,
                this.gcolContacter,
                this.gcolContactTitle,
                this.gcolTelephone,
                this.gcolMail,
                this.gcolFax,
                this.gcolHomePage,
                this.gcolMSN,
                this.gcolQQ});
            this.grvOGCompanyContactInfo.GridControl = this.grcOGCompanyContactInfo;
            this.grvOGCompanyContactInfo.Name = "grvOGCompanyContactInfo";
            this.grvOGCompanyContactInfo.OptionsDetail.AllowZoomDetail = false;
            this.grvOGCompanyContactInfo.OptionsDetail.EnableMasterViewMode = false;
            this.grvOGCompanyContactInfo.OptionsDetail.ShowDetailTabs = false;
            this.grvOGCompanyContactInfo.OptionsView.ColumnAutoWidth = false;
            this.grvOGCompanyContactInfo.OptionsView.ShowAutoFilterRow = true;
            this.grvOGCompanyContactInfo.OptionsView.ShowDetailButtons = false;
            this.grvOGCompanyContactInfo.OptionsView.ShowGroupPanel = false;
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
            // gcolCompanyCode
            // 
            this.gcolCompanyCode.Caption = "客户代码";
            this.gcolCompanyCode.FieldName = "CompanyCode";
            this.gcolCompanyCode.Name = "gcolCompanyCode";
            this.gcolCompanyCode.OptionsColumn.ReadOnly = true;
            this.gcolCompanyCode.Visible = true;
            this.gcolCompanyCode.VisibleIndex = 1;
            // 
            // gcolAddress
            // 
            this.gcolAddress.Caption = "地址";
            this.gcolAddress.FieldName = "Address";
            this.gcolAddress.Name = "gcolAddress";
            this.gcolAddress.OptionsColumn.ReadOnly = true;
            this.gcolAddress.Visible = true;
            this.gcolAddress.VisibleIndex = 2;
            // 
            // gcolPostcode
            // 
            this.gcolPostcode.Caption = "邮编";
            this.gcolPostcode.FieldName = "Postcode";
            this.gcolPostcode.Name = "gcolPostcode";
            this.gcolPostcode.OptionsColumn.ReadOnly = true;
            this.gcolPostcode.Visible = true;
            this.gcolPostcode.VisibleIndex = 3;
            // 
            // gcolContacter
            // 
            this.gcolContacter.Caption = "联系人";
            this.gcolContacter.FieldName = "Contacter";
            this.gcolContacter.Name = "gcolContacter";
            this.gcolContacter.OptionsColumn.ReadOnly = true;
            this.gcolContacter.Visible = true;
            this.gcolContacter.VisibleIndex = 4;
            // 
            // gcolContactTitle
            // 
            this.gcolContactTitle.Caption = "联系人称谓";
            this.gcolContactTitle.FieldName = "ContactTitle";
            this.gcolContactTitle.Name = "gcolContactTitle";
            this.gcolContactTitle.OptionsColumn.ReadOnly = true;
            this.gcolContactTitle.Visible = true;
            this.gcolContactTitle.VisibleIndex = 5;
            // 
            // gcolTelephone
            // 
            this.gcolTelephone.Caption = "电话";
            this.gcolTelephone.FieldName = "Telephone";
            this.gcolTelephone.Name = "gcolTelephone";
            this.gcolTelephone.OptionsColumn.ReadOnly = true;
            this.gcolTelephone.Visible = true;
            this.gcolTelephone.VisibleIndex = 6;
            // 
            // gcolMail
            // 
            this.gcolMail.Caption = "邮件";
            this.gcolMail.FieldName = "Mail";
            this.gcolMail.Name = "gcolMail";
            this.gcolMail.OptionsColumn.ReadOnly = true;
            this.gcolMail.Visible = true;
            this.gcolMail.VisibleIndex = 7;
            // 
            // gcolFax
            // 
            this.gcolFax.Caption = "传真";
            this.gcolFax.FieldName = "Fax";
            this.gcolFax.Name = "gcolFax";
            this.gcolFax.OptionsColumn.ReadOnly = true;
            this.gcolFax.Visible = true;
            this.gcolFax.VisibleIndex = 8;
            // 
            // gcolHomePage
            // 
            this.gcolHomePage.Caption = "公司主页";
            this.gcolHomePage.FieldName = "HomePage";
            this.gcolHomePage.Name = "gcolHomePage";
            this.gcolHomePage.OptionsColumn.ReadOnly = true;
            this.gcolHomePage.Visible = true;
            this.gcolHomePage.VisibleIndex = 9;
            // 
            // gcolMSN
            // 
            this.gcolMSN.Caption = "MSN";
            this.gcolMSN.FieldName = "MSN";
            this.gcolMSN.Name = "gcolMSN";
            this.gcolMSN.OptionsColumn.ReadOnly = true;
            this.gcolMSN.Visible = true;
            this.gcolMSN.VisibleIndex = 10;
            // 
            // gcolQQ
            // 
            this.gcolQQ.Caption = "QQ";
            this.gcolQQ.FieldName = "QQ";
            this.gcolQQ.Name = "gcolQQ";
            this.gcolQQ.OptionsColumn.ReadOnly = true;
            this.gcolQQ.Visible = true;
            this.gcolQQ.VisibleIndex = 11;
            // 
            // frmOGCompanyContactInfoDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcOGCompanyContactInfo;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvOGCompanyContactInfo;
            this.Name = "frmOGCompanyContactInfoDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "经销商联系信息";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGCompanyContactInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGCompanyContactInfo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Returns a type, not an instance, so switching the entity here also requires the column
        /// FieldName values in InitializeComponent to match the new entity's properties.
        /// </summary>
        protected override System.Type CollectionType
        {
            get { return typeof (ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.OGCompanyContactInfo>); }
        }
    }    
}
