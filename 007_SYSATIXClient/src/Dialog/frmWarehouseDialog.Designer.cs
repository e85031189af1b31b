namespace SYSATIX.Client.Dialog
{
    partial class frmWarehouseDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grcGMCity;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGMCity;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rpiIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWarehouseCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gcolExternalCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcGMCity = new DevExpress.XtraGrid.GridControl();
            this.grvGMCity = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rpiIsSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWarehouseCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolExternalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiIsSelected)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcGMCity);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(616, 236);
            // 
            // grcGMCity
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcGMCity, false);
            this.AuthorizProvider.SetDescription(this.grcGMCity, "");
            this.grcGMCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGMCity.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcGMCity, "CD083C8B-07F9-44A2-9871-DB9591D05A0C");
            this.grcGMCity.Location = new System.Drawing.Point(0, 66);
            this.grcGMCity.MainView = this.grvGMCity;
            this.grcGMCity.Name = "grcGMCity";
            this.AuthorizProvider.SetParent(this.grcGMCity, "");
            this.grcGMCity.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpiIsSelected});
            this.grcGMCity.Size = new System.Drawing.Size(616, 347);
            this.grcGMCity.TabIndex = 0;
            this.grcGMCity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGMCity});
            // 
            // grvGMCity
            // 
            this.grvGMCity.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolWarehouseCode,
            this.gcolCompany,
            this.gcolExternalCode,
            this.gridColumn1});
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
            // rpiIsSelected
            // 
            this.rpiIsSelected.AutoHeight = false;
            this.rpiIsSelected.Name = "rpiIsSelected";
            // 
            // gcolSelection
            // 
            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.rpiIsSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            // 
            // gcolWarehouseCode
            // 
            this.gcolWarehouseCode.Caption = "仓库名称";
            this.gcolWarehouseCode.FieldName = "WarehouseCode";
            this.gcolWarehouseCode.Name = "gcolWarehouseCode";
            this.gcolWarehouseCode.OptionsColumn.ReadOnly = true;
            this.gcolWarehouseCode.Visible = true;
            this.gcolWarehouseCode.VisibleIndex = 2;
            this.gcolWarehouseCode.Width = 164;
            // 
            // gcolCompany
            // 
            this.gcolCompany.Caption = "所属公司";
            this.gcolCompany.FieldName = "Company";
            this.gcolCompany.Name = "gcolCompany";
            this.gcolCompany.OptionsColumn.ReadOnly = true;
            this.gcolCompany.Visible = true;
            this.gcolCompany.VisibleIndex = 3;
            this.gcolCompany.Width = 89;
            // 
            // gcolExternalCode
            // 
            this.gcolExternalCode.Caption = "外部编码";
            this.gcolExternalCode.FieldName = "ExternalCode";
            this.gcolExternalCode.Name = "gcolExternalCode";
            this.gcolExternalCode.OptionsColumn.ReadOnly = true;
            this.gcolExternalCode.Visible = true;
            this.gcolExternalCode.VisibleIndex = 4;
            this.gcolExternalCode.Width = 87;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "仓库编码";
            this.gridColumn1.FieldName = "OUID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 105;
            // 
            // frmWarehouseDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcGMCity;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvGMCity;
            this.Name = "frmWarehouseDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "整车仓库";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiIsSelected)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
