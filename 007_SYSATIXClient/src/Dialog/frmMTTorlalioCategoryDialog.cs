/*
 * Builds the category lookup form on top of SearchDialog3, which supplies the panels, pager and
 * selection editor. This class adds a seven-column grid and registers it through GridControl and
 * MainView. CollectionType gives PersistenceCollection<MTTorlalioCategory> as the row collection.
 * On screen the columns follow VisibleIndex 0 to 6, with the tick box first.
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
    /// Lookup dialog listing MTTorlalioCategory rows. Only the IsSelected column is editable; the other
    /// six columns are read-only.
    /// </summary>
    public class frmMTTorlalioCategoryDialog : SearchDialog3
    {
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGBClass;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioClass;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioSeries;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRemark;
        /// <summary>
        /// Uses the base's repositoryItemSelected editor, so the check-box behaviour comes from
        /// SearchDialog3.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.GridControl grcMTTorlalioCategory;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMTTorlalioCategory;
        private IContainer components = null;

        public frmMTTorlalioCategoryDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The disposing check keeps managed cleanup out of finalizer-driven disposal, and the null
        /// check skips the call when components was never assigned; base.Dispose runs in every
        /// case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called from the constructor and relies on controls built by SearchDialog3. The FieldName
        /// strings must match MTTorlalioCategory property names, or those columns show empty.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcMTTorlalioCategory = new DevExpress.XtraGrid.GridControl();
            this.grvMTTorlalioCategory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGBClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)this.repositoryItemSelected).BeginInit();
            ((ISupportInitialize)this.txtQuickText).BeginInit();
            ((ISupportInitialize)this.panel2).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)this.chkSelected2All.Properties).BeginInit();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.grcMTTorlalioCategory).BeginInit();
            ((ISupportInitialize)this.grvMTTorlalioCategory).BeginInit();
            base.SuspendLayout();
            this.panel2.Location = new System.Drawing.Point(0, 0x22);
            this.panel2.Size = new System.Drawing.Size(0x268, 0x20);
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(0x264, 0x1c);
            this.panelControl2.Controls.Add(this.grcMTTorlalioCategory);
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
            this.AuthorizProvider.SetAuthorizable(this.grcMTTorlalioCategory, false);
            this.AuthorizProvider.SetDescription(this.grcMTTorlalioCategory, "");
            this.grcMTTorlalioCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcMTTorlalioCategory.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcMTTorlalioCategory, "3361C20C-80FE-49A4-A260-46FD90A7296D");
            this.grcMTTorlalioCategory.Location = new System.Drawing.Point(2, 2);
            this.grcMTTorlalioCategory.MainView = this.grvMTTorlalioCategory;
            this.grcMTTorlalioCategory.Name = "grcMTTorlalioCategory";
            this.AuthorizProvider.SetParent(this.grcMTTorlalioCategory, "");
            this.grcMTTorlalioCategory.Size = new System.Drawing.Size(0x264, 0xe8);
            this.grcMTTorlalioCategory.TabIndex = 0;
            this.grcMTTorlalioCategory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvMTTorlalioCategory });
            this.grvMTTorlalioCategory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcolSelection, this.gcolTorlalioCategory, this.gcolTorlalioSeries, this.gcolTorlalioClass, this.gcolDescription, this.gcolGBClass, this.gcolRemark });
            this.grvMTTorlalioCategory.GridControl = this.grcMTTorlalioCategory;
            this.grvMTTorlalioCategory.Name = "grvMTTorlalioCategory";
            this.grvMTTorlalioCategory.OptionsDetail.AllowZoomDetail = false;
            this.grvMTTorlalioCategory.OptionsDetail.EnableMasterViewMode = false;
            this.grvMTTorlalioCategory.OptionsDetail.ShowDetailTabs = false;
            this.grvMTTorlalioCategory.OptionsView.ColumnAutoWidth = false;
            this.grvMTTorlalioCategory.OptionsView.ShowAutoFilterRow = true;
            this.grvMTTorlalioCategory.OptionsView.ShowDetailButtons = false;
            this.grvMTTorlalioCategory.OptionsView.ShowGroupPanel = false;
            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            this.gcolTorlalioCategory.Caption = "车型类别";
            this.gcolTorlalioCategory.FieldName = "TorlalioCategory";
            this.gcolTorlalioCategory.Name = "gcolTorlalioCategory";
            this.gcolTorlalioCategory.OptionsColumn.ReadOnly = true;
            this.gcolTorlalioCategory.Visible = true;
            this.gcolTorlalioCategory.VisibleIndex = 1;
            this.gcolTorlalioSeries.Caption = "系列";
            this.gcolTorlalioSeries.FieldName = "TorlalioSeries";
            this.gcolTorlalioSeries.Name = "gcolTorlalioSeries";
            this.gcolTorlalioSeries.OptionsColumn.ReadOnly = true;
            this.gcolTorlalioSeries.Visible = true;
            this.gcolTorlalioSeries.VisibleIndex = 2;
            this.gcolTorlalioClass.Caption = "款式";
            this.gcolTorlalioClass.FieldName = "TorlalioClass";
            this.gcolTorlalioClass.Name = "gcolTorlalioClass";
            this.gcolTorlalioClass.OptionsColumn.ReadOnly = true;
            this.gcolTorlalioClass.Visible = true;
            this.gcolTorlalioClass.VisibleIndex = 3;
            this.gcolDescription.Caption = "描述";
            this.gcolDescription.FieldName = "Description";
            this.gcolDescription.Name = "gcolDescription";
            this.gcolDescription.OptionsColumn.ReadOnly = true;
            this.gcolDescription.Visible = true;
            this.gcolDescription.VisibleIndex = 4;
            this.gcolGBClass.Caption = "国标类别";
            this.gcolGBClass.FieldName = "GBClass";
            this.gcolGBClass.Name = "gcolGBClass";
            this.gcolGBClass.OptionsColumn.ReadOnly = true;
            this.gcolGBClass.Visible = true;
            this.gcolGBClass.VisibleIndex = 5;
            this.gcolRemark.Caption = "备注";
            this.gcolRemark.FieldName = "Remark";
            this.gcolRemark.Name = "gcolRemark";
            this.gcolRemark.OptionsColumn.ReadOnly = true;
            this.gcolRemark.Visible = true;
            this.gcolRemark.VisibleIndex = 6;
            this.AuthorizProvider.SetAuthorizable(this, false);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x268, 0x19d);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcMTTorlalioCategory;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvMTTorlalioCategory;
            base.Name = "frmMTTorlalioCategoryDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "摩托车类别";
            ((ISupportInitialize)this.repositoryItemSelected).EndInit();
            ((ISupportInitialize)this.txtQuickText).EndInit();
            ((ISupportInitialize)this.panel2).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)this.chkSelected2All.Properties).EndInit();
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.grcMTTorlalioCategory).EndInit();
            ((ISupportInitialize)this.grvMTTorlalioCategory).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns a Type rather than an instance, so no collection is built here.
        /// </summary>
        protected override Type CollectionType
        {
            get
            {
                return typeof(PersistenceCollection<MTTorlalioCategory>);
            }
        }
    }
}
