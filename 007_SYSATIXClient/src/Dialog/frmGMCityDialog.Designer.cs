namespace SYSATIX.Client.Dialog {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using ALLATRO.UI;
    using ALLATRO.Utils;

    using SYSATIX;
    using SYSATIX.Client;
    using SYSATIX.Entity;
    using GMCity = BRAMENEX.Entity.GMCity;

    public class frmGMCityDialog : SearchDialog3 {

        private DevExpress.XtraGrid.GridControl grcGMCity;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGMCity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProvince;
        private DevExpress.XtraGrid.Columns.GridColumn gcolArea;

        private String province = null;

        #region Components Code

        private System.ComponentModel.IContainer components = null;

        public frmGMCityDialog(String province) {
            this.InitializeComponent();
            this.province = province;
        }

        public override ALLATRO.Persistence.QLCondition[] NecessaryConditions
        {
            get
            {
                System.Collections.Generic.List<ALLATRO.Persistence.QLCondition> conditions = new System.Collections.Generic.List<ALLATRO.Persistence.QLCondition>();
                if (this.province != null && this.province != String.Empty)
                {
                    conditions.Add(new ALLATRO.Persistence.QLCondition(ALLATRO.Persistence.SelectionTypes.And, "Province", this.province));
                }
                return conditions.ToArray();
            }
        }

        public frmGMCityDialog() {
            this.InitializeComponent();
        }

        protected override System.Type CollectionType {
            get { return typeof(ALLATRO.Persistence.PersistenceCollection<GMCity>); }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected virtual void InitializeComponent()
        {
            this.grcGMCity = new DevExpress.XtraGrid.GridControl();
            this.grvGMCity = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolArea = new DevExpress.XtraGrid.Columns.GridColumn();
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
            // linkLabel1
            // 
            this.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            this.AuthorizProvider.SetDescription(this.linkLabel1, "");
            this.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            this.AuthorizProvider.SetParent(this.linkLabel1, "");
            // 
            // chkSelected2All
            // 
            this.chkSelected2All.Size = new System.Drawing.Size(64, 19);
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
            this.AuthorizProvider.SetID(this.grcGMCity, "A4CCA297-1D2E-4E14-A230-25365C6DBEDE");
            this.grcGMCity.Location = new System.Drawing.Point(2, 2);
            this.grcGMCity.MainView = this.grvGMCity;
            this.grcGMCity.Name = "grcGMCity";
            this.AuthorizProvider.SetParent(this.grcGMCity, "");
            this.grcGMCity.Size = new System.Drawing.Size(612, 232);
            this.grcGMCity.TabIndex = 1;
            this.grcGMCity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGMCity});
            // 
            // grvGMCity
            // 
            this.grvGMCity.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolCity,
            this.gcolProvince,
            this.gcolArea});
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
            this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            // 
            // gcolCity
            // 
            this.gcolCity.Caption = "市县";
            this.gcolCity.FieldName = "City";
            this.gcolCity.Name = "gcolCity";
            this.gcolCity.OptionsColumn.ReadOnly = true;
            this.gcolCity.Visible = true;
            this.gcolCity.VisibleIndex = 1;
            this.gcolCity.Width = 95;
            // 
            // gcolProvince
            // 
            this.gcolProvince.Caption = "省市";
            this.gcolProvince.FieldName = "Province";
            this.gcolProvince.Name = "gcolProvince";
            this.gcolProvince.OptionsColumn.ReadOnly = true;
            this.gcolProvince.Visible = true;
            this.gcolProvince.VisibleIndex = 2;
            this.gcolProvince.Width = 99;
            // 
            // gcolArea
            // 
            this.gcolArea.Caption = "地区";
            this.gcolArea.FieldName = "Area";
            this.gcolArea.Name = "gcolArea";
            this.gcolArea.OptionsColumn.ReadOnly = true;
            this.gcolArea.Visible = true;
            this.gcolArea.VisibleIndex = 3;
            this.gcolArea.Width = 103;
            // 
            // frmGMCityDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcGMCity;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvGMCity;
            this.Name = "frmGMCityDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "市县";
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
            this.ResumeLayout(false);

        }

        #endregion
    }
}
