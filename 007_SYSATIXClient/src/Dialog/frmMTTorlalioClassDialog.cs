/*
 * Sets up the class lookup form on top of SearchDialog3, which supplies the panels, pager and
 * tick-box editor. This class adds a four-column grid and hands it to the base through GridControl
 * and MainView. CollectionType names PersistenceCollection<MTTorlalioClass> as the row collection.
 */
namespace SYSATIX.Client.Dialog
{
    using System;
    using System.ComponentModel;
    using SYSATIX.Entity;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using ALLATRO.Persistence;
    using ALLATRO.UI;

    /// <summary>
    /// Lookup dialog listing MTTorlalioClass rows. The user ticks IsSelected; all other columns are
    /// read-only.
    /// </summary>
    public class frmMTTorlalioClassDialog : SearchDialog3
    {
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioClass;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        /// <summary>
        /// Docked to fill panelControl2, so its 612 by 232 size (0x264 by 0xe8) is only the
        /// designer value, two pixels inside the 616 by 236 panel.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grcMTTorlalioClass;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMTTorlalioClass;
        private IContainer components = null;

        public frmMTTorlalioClassDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true and the container exists;
        /// base.Dispose runs in every case.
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
        /// Depends on base-created controls existing before this runs from the constructor. The
        /// FieldNames must match MTTorlalioClass properties.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcMTTorlalioClass = new DevExpress.XtraGrid.GridControl();
            this.grvMTTorlalioClass = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioClass = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((ISupportInitialize)this.grcMTTorlalioClass).BeginInit();
            ((ISupportInitialize)this.grvMTTorlalioClass).BeginInit();
            base.SuspendLayout();
            this.panel2.Location = new System.Drawing.Point(0, 0x22);
            this.panel2.Size = new System.Drawing.Size(0x268, 0x20);
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(0x264, 0x1c);
            this.panelControl2.Controls.Add(this.grcMTTorlalioClass);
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
            this.AuthorizProvider.SetAuthorizable(this.grcMTTorlalioClass, false);
            this.AuthorizProvider.SetDescription(this.grcMTTorlalioClass, "");
            this.grcMTTorlalioClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcMTTorlalioClass.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcMTTorlalioClass, "E2602354-E044-4E48-A166-8084C45B81D6");
            this.grcMTTorlalioClass.Location = new System.Drawing.Point(2, 2);
            this.grcMTTorlalioClass.MainView = this.grvMTTorlalioClass;
            this.grcMTTorlalioClass.Name = "grcMTTorlalioClass";
            this.AuthorizProvider.SetParent(this.grcMTTorlalioClass, "");
            this.grcMTTorlalioClass.Size = new System.Drawing.Size(0x264, 0xe8);
            this.grcMTTorlalioClass.TabIndex = 0;
            this.grcMTTorlalioClass.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvMTTorlalioClass });
            this.grvMTTorlalioClass.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcolSelection, this.gcolTorlalioClass, this.gcolDescription, this.gcolRemark });
            this.grvMTTorlalioClass.GridControl = this.grcMTTorlalioClass;
            this.grvMTTorlalioClass.Name = "grvMTTorlalioClass";
            this.grvMTTorlalioClass.OptionsDetail.AllowZoomDetail = false;
            this.grvMTTorlalioClass.OptionsDetail.EnableMasterViewMode = false;
            this.grvMTTorlalioClass.OptionsDetail.ShowDetailTabs = false;
            this.grvMTTorlalioClass.OptionsView.ColumnAutoWidth = false;
            this.grvMTTorlalioClass.OptionsView.ShowAutoFilterRow = true;
            this.grvMTTorlalioClass.OptionsView.ShowDetailButtons = false;
            this.grvMTTorlalioClass.OptionsView.ShowGroupPanel = false;
            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            this.gcolTorlalioClass.Caption = "款式";
            this.gcolTorlalioClass.FieldName = "TorlalioClass";
            this.gcolTorlalioClass.Name = "gcolTorlalioClass";
            this.gcolTorlalioClass.OptionsColumn.ReadOnly = true;
            this.gcolTorlalioClass.Visible = true;
            this.gcolTorlalioClass.VisibleIndex = 1;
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
            this.GridControl = this.grcMTTorlalioClass;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvMTTorlalioClass;
            base.Name = "frmMTTorlalioClassDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "摩托车款式";
            ((ISupportInitialize)this.repositoryItemSelected).EndInit();
            ((ISupportInitialize)this.txtQuickText).EndInit();
            ((ISupportInitialize)this.panel2).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)this.chkSelected2All.Properties).EndInit();
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.grcMTTorlalioClass).EndInit();
            ((ISupportInitialize)this.grvMTTorlalioClass).EndInit();
            base.ResumeLayout(false);
        }

        protected override Type CollectionType
        {
            get
            {
                return typeof(PersistenceCollection<MTTorlalioClass>);
            }
        }
    }
}
