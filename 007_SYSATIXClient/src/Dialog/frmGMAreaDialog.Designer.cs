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
    using BRAMENEX.Entity;

    public class frmGMAreaDialog : SearchDialog3 {
        private DevExpress.XtraGrid.GridControl grcGMArea;

        private DevExpress.XtraGrid.Views.Grid.GridView grvGMArea;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolArea;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProvince;

        public override ALLATRO.Persistence.QLCondition[] NecessaryConditions {
            get {
                System.Collections.Generic.List<ALLATRO.Persistence.QLCondition> conditions = new System.Collections.Generic.List<ALLATRO.Persistence.QLCondition>();
                conditions.Add(new ALLATRO.Persistence.QLCondition(ALLATRO.Persistence.SelectionTypes.And, "Province", G2.Glob.GlobParamers.Province));
                return conditions.ToArray();
            }
        }

        #region Components Code

        private System.ComponentModel.IContainer components = null;

        public frmGMAreaDialog() {
            this.InitializeComponent();
        }

        protected override System.Type CollectionType {
            get { return typeof(ALLATRO.Persistence.PersistenceCollection<GMArea>); }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected virtual void InitializeComponent()
        {
            this.grcGMArea = new DevExpress.XtraGrid.GridControl();
            this.grvGMArea = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMArea)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Size = new System.Drawing.Size(484, 32);
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(480, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grcGMArea);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(484, 236);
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
            // grcGMArea
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcGMArea, false);
            this.AuthorizProvider.SetDescription(this.grcGMArea, "");
            this.grcGMArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGMArea.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcGMArea, "C5C239FD-1404-4B50-84D4-62BD1BA59699");
            this.grcGMArea.Location = new System.Drawing.Point(2, 2);
            this.grcGMArea.MainView = this.grvGMArea;
            this.grcGMArea.Name = "grcGMArea";
            this.AuthorizProvider.SetParent(this.grcGMArea, "");
            this.grcGMArea.Size = new System.Drawing.Size(480, 232);
            this.grcGMArea.TabIndex = 1;
            this.grcGMArea.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGMArea});
            // 
            // grvGMArea
            // 
            this.grvGMArea.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolArea,
            this.gcolProvince});
            this.grvGMArea.GridControl = this.grcGMArea;
            this.grvGMArea.Name = "grvGMArea";
            this.grvGMArea.OptionsDetail.AllowZoomDetail = false;
            this.grvGMArea.OptionsDetail.EnableMasterViewMode = false;
            this.grvGMArea.OptionsDetail.ShowDetailTabs = false;
            this.grvGMArea.OptionsView.ColumnAutoWidth = false;
            this.grvGMArea.OptionsView.ShowAutoFilterRow = true;
            this.grvGMArea.OptionsView.ShowDetailButtons = false;
            this.grvGMArea.OptionsView.ShowGroupPanel = false;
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
            // gcolArea
            // 
            this.gcolArea.Caption = "地区";
            this.gcolArea.FieldName = "Area";
            this.gcolArea.Name = "gcolArea";
            this.gcolArea.OptionsColumn.ReadOnly = true;
            this.gcolArea.Visible = true;
            this.gcolArea.VisibleIndex = 2;
            this.gcolArea.Width = 130;
            // 
            // gcolProvince
            // 
            this.gcolProvince.Caption = "省市";
            this.gcolProvince.FieldName = "Province";
            this.gcolProvince.Name = "gcolProvince";
            this.gcolProvince.OptionsColumn.ReadOnly = true;
            this.gcolProvince.Visible = true;
            this.gcolProvince.VisibleIndex = 1;
            this.gcolProvince.Width = 98;
            // 
            // frmGMAreaDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 523);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcGMArea;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvGMArea;
            this.Name = "frmGMAreaDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "地区";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMArea)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
