using ALLATRO.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace SYSATIX.Client.Grid
{
    public partial class frmOGCompanyContactInfoGrid : TableEdite
    {
        private bool enableEdit;
        private DevExpress.XtraGrid.GridControl gridControl;
        private GridView gridView;
        private GridColumn gcolOGCompanyContactInfoCompanyCode;
        private GridColumn gcolOGCompanyContactInfoAddress;
        private GridColumn gcolOGCompanyContactInfoPostcode;
        private GridColumn gcolOGCompanyContactInfoContacter;
        private GridColumn gcolOGCompanyContactInfoContactTitle;
        private GridColumn gcolOGCompanyContactInfoTelephone;
        private GridColumn gcolOGCompanyContactInfoMail;
        private GridColumn gcolOGCompanyContactInfoFax;
        private GridColumn gcolOGCompanyContactInfoHomePage;
        private GridColumn gcolOGCompanyContactInfoMSN;
        private GridColumn gcolOGCompanyContactInfoQQ;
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
        private System.ComponentModel.IContainer components = null;

        public frmOGCompanyContactInfoGrid()
        {
            InitializeComponent();
            this.CollectionType = typeof(ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.OGCompanyContactInfo>);
        }

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.Dealer1Provider), repositoryitemOGCompanyContactInfoCompanyCode, true, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOGCompanyContactInfoGrid));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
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
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false; //导航的添加按钮不可见
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false; //导航的取消按钮不可见
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false; //导航的编辑按钮不可见
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false; //导航的结束按钮不可见
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false; //导航的第一行按钮不可见
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false; //导航的最后一行按钮不可见
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false; //导航的下一行按钮不可见
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false; //导航的下一页按钮不可见
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false; //导航的上一行按钮不可见
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false; //导航的上一页按钮不可见
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.gridControl.Location = new System.Drawing.Point(0, 22);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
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
            this.gridControl.Size = new System.Drawing.Size(895, 322);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowGroup = true;// 是否允许分组
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.ShowDetailTabs = false;
            this.gridView.OptionsView.ColumnAutoWidth = false; //单元格是否自适应列的宽度。
            this.gridView.OptionsView.ShowDetailButtons = false; //可以显示一个按钮，从而允许用户展开和闭合细节。
            this.gridView.OptionsView.ShowGroupPanel = false; //显示或隐藏组面板。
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
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            // 
            // frmOGCompanyContactInfoGrid
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.GridControl = this.gridControl;
            this.MainView = this.gridView;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "frmOGCompanyContactInfoGrid";
            this.Text = "经销商联系信息列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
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
    }
}
