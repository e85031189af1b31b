namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// CDSalesPointTypeViewDialog 
    /// </summary>
    public partial class frmCDSalesPointTypeViewDialog
    {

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
            this.grcCDBizTypeView = new DevExpress.XtraGrid.GridControl();
            this.grvCDBizTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolBizType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDBizTypeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDBizTypeView)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcCDBizTypeView);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(616, 236);
            // 
            // grcCDBizTypeView
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcCDBizTypeView, false);
            this.AuthorizProvider.SetDescription(this.grcCDBizTypeView, "");
            this.grcCDBizTypeView.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grcCDBizTypeView.EmbeddedNavigator
            // 
            this.grcCDBizTypeView.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcCDBizTypeView, "2469736A-D816-4888-B226-B3DB952609EA");
            this.grcCDBizTypeView.Location = new System.Drawing.Point(0, 66);
            this.grcCDBizTypeView.MainView = this.grvCDBizTypeView;
            this.grcCDBizTypeView.Name = "grcCDBizTypeView";
            this.AuthorizProvider.SetParent(this.grcCDBizTypeView, "");
            this.grcCDBizTypeView.Size = new System.Drawing.Size(616, 347);
            this.grcCDBizTypeView.TabIndex = 0;
            this.grcCDBizTypeView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDBizTypeView});
            // 
            // grvCDBizTypeView
            // 
            this.grvCDBizTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolBizType,
            this.gcolDescription});
            this.grvCDBizTypeView.GridControl = this.grcCDBizTypeView;
            this.grvCDBizTypeView.Name = "grvCDBizTypeView";
            this.grvCDBizTypeView.OptionsDetail.AllowZoomDetail = false;
            this.grvCDBizTypeView.OptionsDetail.EnableMasterViewMode = false;
            this.grvCDBizTypeView.OptionsDetail.ShowDetailTabs = false;
            this.grvCDBizTypeView.OptionsView.ColumnAutoWidth = false;
            this.grvCDBizTypeView.OptionsView.ShowAutoFilterRow = true;
            this.grvCDBizTypeView.OptionsView.ShowDetailButtons = false;
            this.grvCDBizTypeView.OptionsView.ShowGroupPanel = false;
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
            // gcolBizType
            // 
            this.gcolBizType.Caption = "网点类型";
            this.gcolBizType.FieldName = "PointType";
            this.gcolBizType.Name = "gcolBizType";
            this.gcolBizType.OptionsColumn.ReadOnly = true;
            this.gcolBizType.Visible = true;
            this.gcolBizType.VisibleIndex = 1;
            // 
            // gcolDescription
            // 
            this.gcolDescription.Caption = "类型描述";
            this.gcolDescription.FieldName = "Description";
            this.gcolDescription.Name = "gcolDescription";
            this.gcolDescription.OptionsColumn.ReadOnly = true;
            this.gcolDescription.Visible = true;
            this.gcolDescription.VisibleIndex = 2;
            // 
            // frmCDSalesPointTypeViewDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcCDBizTypeView;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvCDBizTypeView;
            this.Name = "CDSalesPointTypeViewDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "网点类型";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDBizTypeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDBizTypeView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grcCDBizTypeView;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCDBizTypeView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBizType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
    }
}
