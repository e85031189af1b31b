namespace SYSATIX.Client.Dialog
{
    public class frmCustomGroupDialog : ALLATRO.UI.SearchDialog3
    {
        private DevExpress.XtraGrid.GridControl grcGMCity;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGMCity;

        DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rpiIsSelected;
        DevExpress.XtraGrid.Columns.GridColumn gcolGroupName;


        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        public frmCustomGroupDialog()
        {
            InitializeComponent();
        }

        protected  override System.Type CollectionType
        {
	        get
            {
                return typeof(ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.MTGroup>);
            }
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected  virtual void InitializeComponent()
        {
            this.grcGMCity = new DevExpress.XtraGrid.GridControl();
            this.grvGMCity = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpiIsSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcolGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiIsSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Size = new System.Drawing.Size(703, 32);
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(699, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grcGMCity);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(703, 236);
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
            // grcGMCity
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcGMCity, false);
            this.AuthorizProvider.SetDescription(this.grcGMCity, "");
            this.grcGMCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGMCity.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcGMCity, "CD083C8B-07F9-44A2-9871-DB9591D05A0C");
            this.grcGMCity.Location = new System.Drawing.Point(2, 2);
            this.grcGMCity.MainView = this.grvGMCity;
            this.grcGMCity.Name = "grcGMCity";
            this.AuthorizProvider.SetParent(this.grcGMCity, "");
            this.grcGMCity.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											  this.rpiIsSelected});
            this.grcGMCity.Size = new System.Drawing.Size(699, 232);
            this.grcGMCity.TabIndex = 0;
            this.grcGMCity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                                     this.grvGMCity});
            // 
            // grvGMCity
            // 
            this.grvGMCity.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                             this.gcolSelection,
                                                                                             this.gcolGroupName});
            this.grvGMCity.GridControl = this.grcGMCity;
            this.grvGMCity.Name = "grvGMCity";
            this.grvGMCity.OptionsDetail.AllowZoomDetail = false;
            this.grvGMCity.OptionsDetail.EnableMasterViewMode = false;
            this.grvGMCity.OptionsDetail.ShowDetailTabs = false;
            this.grvGMCity.OptionsView.ColumnAutoWidth = false;
            this.grvGMCity.OptionsView.ShowAutoFilterRow = true;
            this.grvGMCity.OptionsView.ShowDetailButtons = false;
            this.grvGMCity.OptionsView.ShowGroupPanel = false;
            // 
            // gcolSelection
            // 
            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.rpiIsSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            this.gcolSelection.Width = 63;
            // 
            // rpiIsSelected
            // 
            this.rpiIsSelected.AutoHeight = false;
            this.rpiIsSelected.Name = "rpiIsSelected";
            // 
            // gcolGroupName
            // 
            this.gcolGroupName.Caption = "分组名称";
            this.gcolGroupName.FieldName = "GroupName";
            this.gcolGroupName.Name = "gcolGroupName";
            this.gcolGroupName.Visible = true;
            this.gcolGroupName.VisibleIndex = 1;
            // 
            // frmCustomGroupDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 462);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcGMCity;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvGMCity;
            this.Name = "frmCustomGroupDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "自定义分组";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiIsSelected)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
