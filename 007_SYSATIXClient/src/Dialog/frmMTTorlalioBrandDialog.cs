/*
 * Defines a brand lookup form on top of SearchDialog3. The constructor builds a four-column grid
 * inside the base's panelControl2 and hands the grid and its view to the base through GridControl
 * and MainView. CollectionType names PersistenceCollection<MTTorlalioBrand> as the row collection.
 * Only the selection column is editable.
 */
namespace SYSATIX.Client.Dialog
{
    using System;
    using System.ComponentModel;
    using SYSATIX.Entity;
    using BRAMENEX.Entity;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using ALLATRO.Persistence;
    using ALLATRO.UI;

    /// <summary>
    /// Lookup dialog listing MTTorlalioBrand rows. The user ticks the IsSelected column to pick brands.
    /// </summary>
    public class frmMTTorlalioBrandDialog : SearchDialog3
    {
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioBrand;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.GridControl grcMTTorlalioBrand;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMTTorlalioBrand;
        private IContainer components = null;

        public frmMTTorlalioBrandDialog()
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
        /// Base-owned controls are opened with BeginInit/SuspendLayout and closed in the same order
        /// at the end. panel2 spans y 34 to 66 (0x22 + 0x20), which is where panelControl2 begins.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcMTTorlalioBrand = new DevExpress.XtraGrid.GridControl();
            this.grvMTTorlalioBrand = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)this.repositoryItemSelected).BeginInit();
            ((ISupportInitialize)this.txtQuickText).BeginInit();
            ((ISupportInitialize)this.panel2).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)this.chkSelected2All.Properties).BeginInit();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.grcMTTorlalioBrand).BeginInit();
            ((ISupportInitialize)this.grvMTTorlalioBrand).BeginInit();
            base.SuspendLayout();
            this.panel2.Location = new System.Drawing.Point(0, 0x22);
            this.panel2.Size = new System.Drawing.Size(0x268, 0x20);
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(0x264, 0x1c);
            this.panelControl2.Controls.Add(this.grcMTTorlalioBrand);
            this.panelControl2.Location = new System.Drawing.Point(0, 0x42);
            this.panelControl2.Size = new System.Drawing.Size(0x268, 0xec);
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
            this.AuthorizProvider.SetAuthorizable(this.grcMTTorlalioBrand, false);
            this.AuthorizProvider.SetDescription(this.grcMTTorlalioBrand, "");
            this.grcMTTorlalioBrand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcMTTorlalioBrand.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcMTTorlalioBrand, "178EEA2E-3245-4760-B3F9-375921587FC2");
            this.grcMTTorlalioBrand.Location = new System.Drawing.Point(2, 2);
            this.grcMTTorlalioBrand.MainView = this.grvMTTorlalioBrand;
            this.grcMTTorlalioBrand.Name = "grcMTTorlalioBrand";
            this.AuthorizProvider.SetParent(this.grcMTTorlalioBrand, "");
            this.grcMTTorlalioBrand.Size = new System.Drawing.Size(0x264, 0xe8);
            this.grcMTTorlalioBrand.TabIndex = 0;
            this.grcMTTorlalioBrand.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvMTTorlalioBrand });
            this.grvMTTorlalioBrand.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcolSelection, this.gcolTorlalioBrand, this.gcolDescription, this.gcolRemark });
            this.grvMTTorlalioBrand.GridControl = this.grcMTTorlalioBrand;
            this.grvMTTorlalioBrand.Name = "grvMTTorlalioBrand";
            this.grvMTTorlalioBrand.OptionsDetail.AllowZoomDetail = false;
            this.grvMTTorlalioBrand.OptionsDetail.EnableMasterViewMode = false;
            this.grvMTTorlalioBrand.OptionsDetail.ShowDetailTabs = false;
            this.grvMTTorlalioBrand.OptionsView.ColumnAutoWidth = false;
            this.grvMTTorlalioBrand.OptionsView.ShowAutoFilterRow = true;
            this.grvMTTorlalioBrand.OptionsView.ShowDetailButtons = false;
            this.grvMTTorlalioBrand.OptionsView.ShowGroupPanel = false;
            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            this.gcolTorlalioBrand.Caption = "品牌";
            this.gcolTorlalioBrand.FieldName = "TorlalioBrand";
            this.gcolTorlalioBrand.Name = "gcolTorlalioBrand";
            this.gcolTorlalioBrand.OptionsColumn.ReadOnly = true;
            this.gcolTorlalioBrand.Visible = true;
            this.gcolTorlalioBrand.VisibleIndex = 1;
            this.gcolDescription.Caption = "描述";
            this.gcolDescription.FieldName = "Description";
            this.gcolDescription.Name = "gcolDescription";
            this.gcolDescription.OptionsColumn.ReadOnly = true;
            this.gcolDescription.Visible = true;
            this.gcolDescription.VisibleIndex = 2;
            this.gcolRemark.Caption = "备注";
            this.gcolRemark.FieldName = "Remark";
            this.gcolRemark.Name = "gcolRemark";
            this.gcolRemark.OptionsColumn.ReadOnly = true;
            this.gcolRemark.Visible = true;
            this.gcolRemark.VisibleIndex = 3;
            this.AuthorizProvider.SetAuthorizable(this, false);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x268, 0x19d);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcMTTorlalioBrand;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvMTTorlalioBrand;
            base.Name = "frmMTTorlalioBrandDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "摩托车品牌";
            ((ISupportInitialize)this.repositoryItemSelected).EndInit();
            ((ISupportInitialize)this.txtQuickText).EndInit();
            ((ISupportInitialize)this.panel2).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)this.chkSelected2All.Properties).EndInit();
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.grcMTTorlalioBrand).EndInit();
            ((ISupportInitialize)this.grvMTTorlalioBrand).EndInit();
            base.ResumeLayout(false);
        }

        protected override Type CollectionType
        {
            get
            {
                return typeof(PersistenceCollection<MTTorlalioBrand>);
            }
        }
    }
}
