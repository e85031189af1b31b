/*
 * Shows company records in a paged grid so dealers can be picked on a search dialog base. GetData
 * answers a page request by running a stored procedure with the current user code, the
 * quick-search text, the page number and the page size. It reads the page and row totals from the
 * result, turns the table into OGCompany entities, and reports how long this took.
 */
namespace SYSATIX.Client.Dialog
{
    using SYSATIX.Entity;
    using BRAMENEX.Entity;
    using ALLATRO.Persistence;
    using G2.Session;
    using ALLATRO.UI;
    using System;
    using System.Data;

    public class frmDealerDialog : SearchDialog3
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn gcolAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcolArea;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolParentCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolShortName;
        private DevExpress.XtraGrid.GridControl grcGMCity;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGMCity;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rpiIsSelected;

        public frmDealerDialog()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the eight-column grid, where only the IsSelected check-box column is editable. It
        /// hands grid and view to the inherited GridControl and MainView.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcGMCity = new DevExpress.XtraGrid.GridControl();
            this.grvGMCity = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpiIsSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcolCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolParentCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCity = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemSelected).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtQuickText).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.panel2).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkSelected2All.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grcGMCity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grvGMCity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.rpiIsSelected).BeginInit();
            base.SuspendLayout();
            this.panel2.Location = new System.Drawing.Point(0, 0x22);
            this.panel2.Size = new System.Drawing.Size(0x35a, 0x20);
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(0x356, 0x1c);
            this.panelControl2.Controls.Add(this.grcGMCity);
            this.panelControl2.Location = new System.Drawing.Point(0, 0x42);
            this.panelControl2.Size = new System.Drawing.Size(0x35a, 0xec);
            this.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            this.AuthorizProvider.SetDescription(this.linkLabel1, "");
            this.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            this.AuthorizProvider.SetParent(this.linkLabel1, "");
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
            this.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
            this.AuthorizProvider.SetParent(this.cmdMoveUp, "");
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
            this.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
            this.AuthorizProvider.SetParent(this.cmdMoveDown, "");
            this.AuthorizProvider.SetAuthorizable(this.grcGMCity, false);
            this.AuthorizProvider.SetDescription(this.grcGMCity, "");
            this.grcGMCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGMCity.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcGMCity, "CD083C8B-07F9-44A2-9871-DB9591D05A0C");
            this.grcGMCity.Location = new System.Drawing.Point(2, 2);
            this.grcGMCity.MainView = this.grvGMCity;
            this.grcGMCity.Name = "grcGMCity";
            this.AuthorizProvider.SetParent(this.grcGMCity, "");
            this.grcGMCity.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.rpiIsSelected });
            this.grcGMCity.Size = new System.Drawing.Size(0x356, 0xe8);
            this.grcGMCity.TabIndex = 0;
            this.grcGMCity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvGMCity });
            this.grvGMCity.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcolSelection, this.gcolCompanyCode, this.gcolShortName, this.gcolCompanyName, this.gcolAddress, this.gcolParentCompany, this.gcolArea, this.gcolCity });
            this.grvGMCity.GridControl = this.grcGMCity;
            this.grvGMCity.Name = "grvGMCity";
            this.grvGMCity.OptionsDetail.AllowZoomDetail = false;
            this.grvGMCity.OptionsDetail.EnableMasterViewMode = false;
            this.grvGMCity.OptionsDetail.ShowDetailTabs = false;
            this.grvGMCity.OptionsView.ColumnAutoWidth = false;
            this.grvGMCity.OptionsView.ShowAutoFilterRow = true;
            this.grvGMCity.OptionsView.ShowDetailButtons = false;
            this.grvGMCity.OptionsView.ShowGroupPanel = false;
            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.rpiIsSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            this.gcolSelection.Width = 0x3f;
            this.rpiIsSelected.AutoHeight = false;
            this.rpiIsSelected.Name = "rpiIsSelected";
            this.gcolCompanyCode.Caption = "客户代码";
            this.gcolCompanyCode.FieldName = "CompanyCode";
            this.gcolCompanyCode.Name = "gcolCompanyCode";
            this.gcolCompanyCode.OptionsColumn.ReadOnly = true;
            this.gcolCompanyCode.Visible = true;
            this.gcolCompanyCode.VisibleIndex = 1;
            this.gcolCompanyCode.Width = 0x60;
            this.gcolShortName.Caption = "简称";
            this.gcolShortName.FieldName = "ShortName";
            this.gcolShortName.Name = "gcolShortName";
            this.gcolShortName.OptionsColumn.ReadOnly = true;
            this.gcolShortName.Visible = true;
            this.gcolShortName.VisibleIndex = 2;
            this.gcolShortName.Width = 130;
            this.gcolCompanyName.Caption = "客户名称";
            this.gcolCompanyName.FieldName = "CompanyName";
            this.gcolCompanyName.Name = "gcolCompanyName";
            this.gcolCompanyName.OptionsColumn.ReadOnly = true;
            this.gcolCompanyName.Visible = true;
            this.gcolCompanyName.VisibleIndex = 3;
            this.gcolCompanyName.Width = 0xae;
            this.gcolAddress.Caption = "地址";
            this.gcolAddress.FieldName = "Address";
            this.gcolAddress.Name = "gcolAddress";
            this.gcolAddress.OptionsColumn.ReadOnly = true;
            this.gcolAddress.Visible = true;
            this.gcolAddress.VisibleIndex = 4;
            this.gcolAddress.Width = 0xcf;
            this.gcolParentCompany.Caption = "上级公司";
            this.gcolParentCompany.FieldName = "ParentCompany";
            this.gcolParentCompany.Name = "gcolParentCompany";
            this.gcolParentCompany.OptionsColumn.ReadOnly = true;
            this.gcolParentCompany.Visible = true;
            this.gcolParentCompany.VisibleIndex = 5;
            this.gcolArea.Caption = "地区";
            this.gcolArea.FieldName = "Area";
            this.gcolArea.Name = "gcolArea";
            this.gcolArea.OptionsColumn.ReadOnly = true;
            this.gcolArea.Visible = true;
            this.gcolArea.VisibleIndex = 6;
            this.gcolCity.Caption = "市县";
            this.gcolCity.FieldName = "City";
            this.gcolCity.Name = "gcolCity";
            this.gcolCity.OptionsColumn.ReadOnly = true;
            this.gcolCity.Visible = true;
            this.gcolCity.VisibleIndex = 7;
            this.AuthorizProvider.SetAuthorizable(this, false);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x35a, 0x27f);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcGMCity;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvGMCity;
            base.Name = "frmDealerDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "经销商";
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemSelected).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtQuickText).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panel2).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.chkSelected2All.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grcGMCity).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grvGMCity).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.rpiIsSelected).EndInit();
            base.ResumeLayout(false);
        }

        protected override ALLATRO.Persistence.IPersistenceCollection GetData(int current, int size, ref int pages, ref int records, ref int useingTime)
        {
            PersistenceCollection<OGCompany> entitys = new PersistenceCollection<OGCompany>();
            DateTime now = DateTime.Now;
            // An empty or null quick-search value is sent as null instead of the text.
            DataSet set = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_CD_SEARCH_DEALER", new object[] { G2UserSession.Current.UserCode, string.IsNullOrEmpty((string) this.bbiQuickText.EditValue) ? null : ((string) this.bbiQuickText.EditValue), current, size });
            // Both totals start at zero, so a null, tableless or rowless result reports zero pages
            // and records with an empty collection.
            pages = 0;
            records = 0;
            if ((set != null) && ((set.Tables.Count > 0) && (set.Tables[0].Rows.Count > 0)))
            {
                set.Tables[0].TableName = "OGCompany";
                // Both totals are taken from the first row's PageCount and RowCount columns.
                pages = Convert.ToInt32(set.Tables[0].Rows[0]["PageCount"]);
                records = Convert.ToInt32(set.Tables[0].Rows[0]["RowCount"]);
                entitys = PersistenceCollection<OGCompany>.Deserialize(set.Tables[0]);
            }
            // The elapsed milliseconds cover both the procedure call and deserialization.
            useingTime = (int)(DateTime.Now - now).TotalMilliseconds;
            return entitys;
        }

        /// <summary>
        /// Matches the collection type GetData returns.
        /// </summary>
        protected override Type CollectionType =>
            typeof(PersistenceCollection<OGCompany>);
    }
}
