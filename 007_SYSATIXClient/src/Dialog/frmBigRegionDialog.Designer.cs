namespace SYSATIX.Client.Dialog
{
    partial class frmBigRegionDialog
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcGMArea = new DevExpress.XtraGrid.GridControl();
            this.grvGMArea = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolArea = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMArea)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcGMArea);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(616, 236);
            // 
            // grcGMArea
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcGMArea, false);
            this.AuthorizProvider.SetDescription(this.grcGMArea, "");
            this.grcGMArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGMArea.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcGMArea, "2F523078-ACDC-4B30-9AE4-58F2F022F0BD");
            this.grcGMArea.Location = new System.Drawing.Point(0, 66);
            this.grcGMArea.MainView = this.grvGMArea;
            this.grcGMArea.Name = "grcGMArea";
            this.AuthorizProvider.SetParent(this.grcGMArea, "");
            this.grcGMArea.Size = new System.Drawing.Size(616, 347);
            this.grcGMArea.TabIndex = 0;
            this.grcGMArea.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGMArea});
            // 
            // grvGMArea
            // 
            this.grvGMArea.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolArea});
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
            this.gcolArea.Caption = "片区";
            this.gcolArea.FieldName = "SalesRegion";
            this.gcolArea.Name = "gcolArea";
            this.gcolArea.OptionsColumn.ReadOnly = true;
            this.gcolArea.Visible = true;
            this.gcolArea.VisibleIndex = 1;
            this.gcolArea.Width = 271;
            // 
            // frmBigRegionDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcGMArea;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvGMArea;
            this.Name = "frmBigRegionDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "销售片区";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMArea)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grcGMArea;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGMArea;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolArea;
    }
}
