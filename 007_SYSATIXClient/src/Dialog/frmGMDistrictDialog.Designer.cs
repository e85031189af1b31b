namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// frmGMDistrictDialog 
    /// </summary>
    public partial class frmGMDistrictDialog {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcGMDistrict = new DevExpress.XtraGrid.GridControl();
            this.grvGMDistrict = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDistrict = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMDistrict)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcGMDistrict);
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
            // grcGMDistrict
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcGMDistrict, false);
            this.AuthorizProvider.SetDescription(this.grcGMDistrict, "");
            this.grcGMDistrict.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grcGMDistrict.EmbeddedNavigator
            // 
            this.grcGMDistrict.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcGMDistrict, "A8211C49-9E49-4E90-AA5B-D2C101F45D1D");
            this.grcGMDistrict.Location = new System.Drawing.Point(2, 2);
            this.grcGMDistrict.MainView = this.grvGMDistrict;
            this.grcGMDistrict.Name = "grcGMDistrict";
            this.AuthorizProvider.SetParent(this.grcGMDistrict, "");
            this.grcGMDistrict.Size = new System.Drawing.Size(612, 232);
            this.grcGMDistrict.TabIndex = 0;
            this.grcGMDistrict.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGMDistrict});
            // 
            // grvGMDistrict
            // 
            this.grvGMDistrict.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolCity,
            this.gcolDistrict});
            this.grvGMDistrict.GridControl = this.grcGMDistrict;
            this.grvGMDistrict.Name = "grvGMDistrict";
            this.grvGMDistrict.OptionsDetail.AllowZoomDetail = false;
            this.grvGMDistrict.OptionsDetail.EnableMasterViewMode = false;
            this.grvGMDistrict.OptionsDetail.ShowDetailTabs = false;
            this.grvGMDistrict.OptionsView.ColumnAutoWidth = false;
            this.grvGMDistrict.OptionsView.ShowAutoFilterRow = true;
            this.grvGMDistrict.OptionsView.ShowDetailButtons = false;
            this.grvGMDistrict.OptionsView.ShowGroupPanel = false;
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
            this.gcolCity.Width = 141;
            // 
            // gcolDistrict
            // 
            this.gcolDistrict.Caption = "乡镇街道";
            this.gcolDistrict.FieldName = "District";
            this.gcolDistrict.Name = "gcolDistrict";
            this.gcolDistrict.OptionsColumn.ReadOnly = true;
            this.gcolDistrict.Visible = true;
            this.gcolDistrict.VisibleIndex = 2;
            this.gcolDistrict.Width = 191;
            // 
            // frmGMDistrictDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcGMDistrict;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvGMDistrict;
            this.Name = "frmGMDistrictDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "乡镇街道";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMDistrict)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grcGMDistrict;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGMDistrict;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDistrict;
    }
}
