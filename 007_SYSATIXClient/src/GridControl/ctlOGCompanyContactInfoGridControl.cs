/*
 * Shows a dealer's contact records in a DevExpress grid and opens a detail dialog for them on
 * double-click. The designer setup binds eleven columns by field name to the contact properties
 * and gives each its own editor, a lookup editor for the company code. On load the control
 * attaches the double-click handler and asks the base class to fill that lookup from the provider
 * type it is given. Double-clicking an empty grid creates a new contact record and, once the
 * dialog returns OK, adds it to the bound persistence collection. Otherwise the focused row's
 * record is opened in the same dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ALLATRO.UI.Controls;
using SYSATIX.Client.Detail;
using SYSATIX.Client.Provider;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using DevExpress.XtraEditors;

namespace SYSATIX.Client.GridControl
{
	/// <summary>
	/// 经销商联系资料 
	/// </summary>
    public class ctlOGCompanyContactInfoGridControl : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// Container created by InitializeComponent for designer components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public so the owner can set DataSource, which the double-click handler inspects to add
        /// new records.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl;
        private bool enableEdit = false;
        public ctlOGCompanyContactInfoGridControl()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }


        #region Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOGCompanyContactInfoGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolOGCompanyContactInfoCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyContactInfoAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyContactInfoPostcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyContactInfoContacter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyContactInfoContactTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyContactInfoTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyContactInfoMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyContactInfoFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyContactInfoHomePage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyContactInfoMSN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyContactInfoQQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyContactInfoCompanyCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemOGCompanyContactInfoAddress = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemOGCompanyContactInfoPostcode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGCompanyContactInfoContacter = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGCompanyContactInfoContactTitle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGCompanyContactInfoTelephone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGCompanyContactInfoMail = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemOGCompanyContactInfoFax = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemOGCompanyContactInfoHomePage = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemOGCompanyContactInfoMSN = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemOGCompanyContactInfoQQ = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoPostcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoContacter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoContactTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoTelephone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoHomePage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoMSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoQQ)).BeginInit();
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
            this.repositoryitemOGCompanyContactInfoCompanyCode,
            this.repositoryitemOGCompanyContactInfoAddress,
            this.repositoryitemOGCompanyContactInfoPostcode,
            this.repositoryitemOGCompanyContactInfoContacter,
            this.repositoryitemOGCompanyContactInfoContactTitle,
            this.repositoryitemOGCompanyContactInfoTelephone,
            this.repositoryitemOGCompanyContactInfoMail,
            this.repositoryitemOGCompanyContactInfoFax,
            this.repositoryitemOGCompanyContactInfoHomePage,
            this.repositoryitemOGCompanyContactInfoMSN,
            this.repositoryitemOGCompanyContactInfoQQ});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolOGCompanyContactInfoCompanyCode,
            this.gcolOGCompanyContactInfoAddress,
            this.gcolOGCompanyContactInfoPostcode,
            this.gcolOGCompanyContactInfoContacter,
            this.gcolOGCompanyContactInfoContactTitle,
            this.gcolOGCompanyContactInfoTelephone,
            this.gcolOGCompanyContactInfoMail,
            this.gcolOGCompanyContactInfoFax,
            this.gcolOGCompanyContactInfoHomePage,
            this.gcolOGCompanyContactInfoMSN,
            this.gcolOGCompanyContactInfoQQ});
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
            // gcolOGCompanyContactInfoCompanyCode
            // 
            this.gcolOGCompanyContactInfoCompanyCode.Caption = "客户代码";
            this.gcolOGCompanyContactInfoCompanyCode.Name = "gcolOGCompanyContactInfoCompanyCode";
            this.gcolOGCompanyContactInfoCompanyCode.ColumnEdit = this.repositoryitemOGCompanyContactInfoCompanyCode;
            this.gcolOGCompanyContactInfoCompanyCode.Visible = true;
            this.gcolOGCompanyContactInfoCompanyCode.FieldName = "CompanyCode";
            this.gcolOGCompanyContactInfoCompanyCode.VisibleIndex = 1;
            // 
            // gcolOGCompanyContactInfoAddress
            // 
            this.gcolOGCompanyContactInfoAddress.Caption = "地址";
            this.gcolOGCompanyContactInfoAddress.Name = "gcolOGCompanyContactInfoAddress";
            this.gcolOGCompanyContactInfoAddress.ColumnEdit = this.repositoryitemOGCompanyContactInfoAddress;
            this.gcolOGCompanyContactInfoAddress.Visible = true;
            this.gcolOGCompanyContactInfoAddress.FieldName = "Address";
            this.gcolOGCompanyContactInfoAddress.VisibleIndex = 2;
            // 
            // gcolOGCompanyContactInfoPostcode
            // 
            this.gcolOGCompanyContactInfoPostcode.Caption = "邮编";
            this.gcolOGCompanyContactInfoPostcode.Name = "gcolOGCompanyContactInfoPostcode";
            this.gcolOGCompanyContactInfoPostcode.ColumnEdit = this.repositoryitemOGCompanyContactInfoPostcode;
            this.gcolOGCompanyContactInfoPostcode.Visible = true;
            this.gcolOGCompanyContactInfoPostcode.FieldName = "Postcode";
            this.gcolOGCompanyContactInfoPostcode.VisibleIndex = 3;
            // 
            // gcolOGCompanyContactInfoContacter
            // 
            this.gcolOGCompanyContactInfoContacter.Caption = "联系人";
            this.gcolOGCompanyContactInfoContacter.Name = "gcolOGCompanyContactInfoContacter";
            this.gcolOGCompanyContactInfoContacter.ColumnEdit = this.repositoryitemOGCompanyContactInfoContacter;
            this.gcolOGCompanyContactInfoContacter.Visible = true;
            this.gcolOGCompanyContactInfoContacter.FieldName = "Contacter";
            this.gcolOGCompanyContactInfoContacter.VisibleIndex = 4;
            // 
            // gcolOGCompanyContactInfoContactTitle
            // 
            this.gcolOGCompanyContactInfoContactTitle.Caption = "联系人称谓";
            this.gcolOGCompanyContactInfoContactTitle.Name = "gcolOGCompanyContactInfoContactTitle";
            this.gcolOGCompanyContactInfoContactTitle.ColumnEdit = this.repositoryitemOGCompanyContactInfoContactTitle;
            this.gcolOGCompanyContactInfoContactTitle.Visible = true;
            this.gcolOGCompanyContactInfoContactTitle.FieldName = "ContactTitle";
            this.gcolOGCompanyContactInfoContactTitle.VisibleIndex = 5;
            // 
            // gcolOGCompanyContactInfoTelephone
            // 
            this.gcolOGCompanyContactInfoTelephone.Caption = "电话";
            this.gcolOGCompanyContactInfoTelephone.Name = "gcolOGCompanyContactInfoTelephone";
            this.gcolOGCompanyContactInfoTelephone.ColumnEdit = this.repositoryitemOGCompanyContactInfoTelephone;
            this.gcolOGCompanyContactInfoTelephone.Visible = true;
            this.gcolOGCompanyContactInfoTelephone.FieldName = "Telephone";
            this.gcolOGCompanyContactInfoTelephone.VisibleIndex = 6;
            // 
            // gcolOGCompanyContactInfoMail
            // 
            this.gcolOGCompanyContactInfoMail.Caption = "邮件";
            this.gcolOGCompanyContactInfoMail.Name = "gcolOGCompanyContactInfoMail";
            this.gcolOGCompanyContactInfoMail.ColumnEdit = this.repositoryitemOGCompanyContactInfoMail;
            this.gcolOGCompanyContactInfoMail.Visible = true;
            this.gcolOGCompanyContactInfoMail.FieldName = "Mail";
            this.gcolOGCompanyContactInfoMail.VisibleIndex = 7;
            // 
            // gcolOGCompanyContactInfoFax
            // 
            this.gcolOGCompanyContactInfoFax.Caption = "传真";
            this.gcolOGCompanyContactInfoFax.Name = "gcolOGCompanyContactInfoFax";
            this.gcolOGCompanyContactInfoFax.ColumnEdit = this.repositoryitemOGCompanyContactInfoFax;
            this.gcolOGCompanyContactInfoFax.Visible = true;
            this.gcolOGCompanyContactInfoFax.FieldName = "Fax";
            this.gcolOGCompanyContactInfoFax.VisibleIndex = 8;
            // 
            // gcolOGCompanyContactInfoHomePage
            // 
            this.gcolOGCompanyContactInfoHomePage.Caption = "公司主页";
            this.gcolOGCompanyContactInfoHomePage.Name = "gcolOGCompanyContactInfoHomePage";
            this.gcolOGCompanyContactInfoHomePage.ColumnEdit = this.repositoryitemOGCompanyContactInfoHomePage;
            this.gcolOGCompanyContactInfoHomePage.Visible = true;
            this.gcolOGCompanyContactInfoHomePage.FieldName = "HomePage";
            this.gcolOGCompanyContactInfoHomePage.VisibleIndex = 9;
            // 
            // gcolOGCompanyContactInfoMSN
            // 
            this.gcolOGCompanyContactInfoMSN.Caption = "MSN";
            this.gcolOGCompanyContactInfoMSN.Name = "gcolOGCompanyContactInfoMSN";
            this.gcolOGCompanyContactInfoMSN.ColumnEdit = this.repositoryitemOGCompanyContactInfoMSN;
            this.gcolOGCompanyContactInfoMSN.Visible = true;
            this.gcolOGCompanyContactInfoMSN.FieldName = "MSN";
            this.gcolOGCompanyContactInfoMSN.VisibleIndex = 10;
            // 
            // gcolOGCompanyContactInfoQQ
            // 
            this.gcolOGCompanyContactInfoQQ.Caption = "QQ";
            this.gcolOGCompanyContactInfoQQ.Name = "gcolOGCompanyContactInfoQQ";
            this.gcolOGCompanyContactInfoQQ.ColumnEdit = this.repositoryitemOGCompanyContactInfoQQ;
            this.gcolOGCompanyContactInfoQQ.Visible = true;
            this.gcolOGCompanyContactInfoQQ.FieldName = "QQ";
            this.gcolOGCompanyContactInfoQQ.VisibleIndex = 11;
            // 
            // repositoryitemOGCompanyContactInfoCompanyCode
            // 
            this.repositoryitemOGCompanyContactInfoCompanyCode.AutoHeight = false;
            this.repositoryitemOGCompanyContactInfoCompanyCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyContactInfoCompanyCode.Name = "repositoryitemOGCompanyContactInfoCompanyCode";
            this.repositoryitemOGCompanyContactInfoCompanyCode.NullText = "";
            // 
            // repositoryitemOGCompanyContactInfoAddress
            // 
            this.repositoryitemOGCompanyContactInfoAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyContactInfoAddress.Name = "repositoryitemOGCompanyContactInfoAddress";
            // 
            // repositoryitemOGCompanyContactInfoPostcode
            // 
            this.repositoryitemOGCompanyContactInfoPostcode.AutoHeight = false;
            this.repositoryitemOGCompanyContactInfoPostcode.Name = "repositoryitemOGCompanyContactInfoPostcode";
            // 
            // repositoryitemOGCompanyContactInfoContacter
            // 
            this.repositoryitemOGCompanyContactInfoContacter.AutoHeight = false;
            this.repositoryitemOGCompanyContactInfoContacter.Name = "repositoryitemOGCompanyContactInfoContacter";
            // 
            // repositoryitemOGCompanyContactInfoContactTitle
            // 
            this.repositoryitemOGCompanyContactInfoContactTitle.AutoHeight = false;
            this.repositoryitemOGCompanyContactInfoContactTitle.Name = "repositoryitemOGCompanyContactInfoContactTitle";
            // 
            // repositoryitemOGCompanyContactInfoTelephone
            // 
            this.repositoryitemOGCompanyContactInfoTelephone.AutoHeight = false;
            this.repositoryitemOGCompanyContactInfoTelephone.Name = "repositoryitemOGCompanyContactInfoTelephone";
            // 
            // repositoryitemOGCompanyContactInfoMail
            // 
            this.repositoryitemOGCompanyContactInfoMail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyContactInfoMail.Name = "repositoryitemOGCompanyContactInfoMail";
            // 
            // repositoryitemOGCompanyContactInfoFax
            // 
            this.repositoryitemOGCompanyContactInfoFax.AutoHeight = false;
            this.repositoryitemOGCompanyContactInfoFax.Name = "repositoryitemOGCompanyContactInfoFax";
            // 
            // repositoryitemOGCompanyContactInfoHomePage
            // 
            this.repositoryitemOGCompanyContactInfoHomePage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyContactInfoHomePage.Name = "repositoryitemOGCompanyContactInfoHomePage";
            // 
            // repositoryitemOGCompanyContactInfoMSN
            // 
            this.repositoryitemOGCompanyContactInfoMSN.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyContactInfoMSN.Name = "repositoryitemOGCompanyContactInfoMSN";
            // 
            // repositoryitemOGCompanyContactInfoQQ
            // 
            this.repositoryitemOGCompanyContactInfoQQ.AutoHeight = false;
            this.repositoryitemOGCompanyContactInfoQQ.Name = "repositoryitemOGCompanyContactInfoQQ";
            // 
            // AuthorizProvider
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            // 
            // ctlOGCompanyContactInfoGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlOGCompanyContactInfoGridControl";
            this.Text = "经销商联系信息列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoPostcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoContacter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoContactTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoTelephone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoHomePage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoMSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContactInfoQQ)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Main view of GridControl; its RowCount and focused row decide what a double-click does.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyContactInfoCompanyCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyContactInfoAddress;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyContactInfoPostcode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyContactInfoContacter;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyContactInfoContactTitle;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyContactInfoTelephone;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyContactInfoMail;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyContactInfoFax;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyContactInfoHomePage;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyContactInfoMSN;
        public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyContactInfoQQ;
        private RepositoryItemLookUpEdit repositoryitemOGCompanyContactInfoCompanyCode;
        private RepositoryItemMRUEdit repositoryitemOGCompanyContactInfoAddress;
        private RepositoryItemTextEdit repositoryitemOGCompanyContactInfoPostcode;
        private RepositoryItemTextEdit repositoryitemOGCompanyContactInfoContacter;
        private RepositoryItemTextEdit repositoryitemOGCompanyContactInfoContactTitle;
        private RepositoryItemTextEdit repositoryitemOGCompanyContactInfoTelephone;
        private RepositoryItemMRUEdit repositoryitemOGCompanyContactInfoMail;
        private RepositoryItemTextEdit repositoryitemOGCompanyContactInfoFax;
        private RepositoryItemMRUEdit repositoryitemOGCompanyContactInfoHomePage;
        private RepositoryItemMRUEdit repositoryitemOGCompanyContactInfoMSN;
        private RepositoryItemTextEdit repositoryitemOGCompanyContactInfoQQ;

        /// <summary>
        /// 是否允许编辑
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set
            {
                enableEdit = value;
            }
        }

        /// <summary>
        /// Wiring happens here rather than in the constructor, so double-clicks before load do
        /// nothing.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
       
            // Fills the company-code lookup editor from the given provider type, so the code
            // column can offer its values.
            this.BeginSetLoopUpEdit(typeof(Dealer1Provider), repositoryitemOGCompanyContactInfoCompanyCode, true, false);
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // RowCount counts the rows the view shows, so a filter that hides every row also leads
            // to adding a record.
            if ((GridView).RowCount == 0)//当是0的时候 增加
            {
                OGCompanyContactInfo entity = new OGCompanyContactInfo();

                // The new record is only kept when the dialog returns OK; on cancel it is dropped.
                if (ShowDialogEx(typeof(frmOGCompanyContactInfo), entity) == DialogResult.OK)     // 在detail中，Append
                {
                    // If the grid is bound to anything other than this collection type, the
                    // confirmed record is not added anywhere.
                    if (this.GridControl.DataSource is PersistenceCollection<OGCompanyContactInfo>)   // 绑定到PersistenceCollection
                    {
                        PersistenceCollection<OGCompanyContactInfo> pcol = (PersistenceCollection<OGCompanyContactInfo>)GridControl.DataSource;
                        if (pcol != null)
                        {
                            pcol.Add(entity);      // 调用关系集合的Add方法
                        }
                    }
                }
            }
            else//Focused Row Index do this
            {
                // Negative handles belong to group rows or the auto filter row, which carry no
                // record, so they open no dialog.
                if (GridView.FocusedRowHandle > -1)
                {                   
                    OGCompanyContactInfo entity = GridView.GetRow(GridView.FocusedRowHandle) as OGCompanyContactInfo;
                  // The dialog result is ignored and the row is not refreshed here, so any edit
                  // must happen on the object passed in.
                  ShowDialogEx(typeof(frmOGCompanyContactInfo), entity);
                }
            }
        }

 
    }
}
