/*
 * Builds an administrative-level search dialog on SearchDialog3. The constructor lays out a
 * DevExpress grid, hands the grid and its view to the base as GridControl and MainView, and
 * CollectionType names the persistence collection type for the base.
 */
namespace SYSATIX.Client.Dialog
{
    using ALLATRO.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class frmGMAdministrativeLevelDialog : SearchDialog3
    {
        private DevExpress.XtraGrid.Columns.GridColumn gcolAdministrativeLevel;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
        /// <summary>
        /// Bound to IsSelected through the base's repositoryItemSelected editor. It is the only
        /// column not marked read-only.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl grcGMAdministrativeLevel;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGMAdministrativeLevel;

        public frmGMAdministrativeLevelDialog()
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

        protected virtual void InitializeComponent()
        {
            this.grcGMAdministrativeLevel = new DevExpress.XtraGrid.GridControl();
            this.grvGMAdministrativeLevel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAdministrativeLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)this.repositoryItemSelected).BeginInit();
            ((ISupportInitialize)this.txtQuickText).BeginInit();
            ((ISupportInitialize)this.panel2).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)this.chkSelected2All.Properties).BeginInit();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.grcGMAdministrativeLevel).BeginInit();
            ((ISupportInitialize)this.grvGMAdministrativeLevel).BeginInit();
            base.SuspendLayout();
            this.panel2.Location = new Point(0, 0x22);
            this.panel2.Size = new Size(0x268, 0x20);
            base.AuthorizProvider.SetAuthorizable(this.Pager, false);
            base.AuthorizProvider.SetDescription(this.Pager, "");
            base.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            base.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new Size(0x264, 0x1c);
            this.panelControl2.Controls.Add(this.grcGMAdministrativeLevel);
            this.panelControl2.Location = new Point(0, 0x42);
            this.panelControl2.Size = new Size(0x268, 0xec);
            base.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            base.AuthorizProvider.SetDescription(this.linkLabel1, "");
            base.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            base.AuthorizProvider.SetParent(this.linkLabel1, "");
            base.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
            base.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
            base.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
            base.AuthorizProvider.SetParent(this.cmdMoveUp, "");
            base.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
            base.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
            base.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
            base.AuthorizProvider.SetParent(this.cmdMoveDown, "");
            base.AuthorizProvider.SetAuthorizable(this.grcGMAdministrativeLevel, false);
            base.AuthorizProvider.SetDescription(this.grcGMAdministrativeLevel, "");
            this.grcGMAdministrativeLevel.Dock = DockStyle.Fill;
            this.grcGMAdministrativeLevel.EmbeddedNavigator.Name = "";
            base.AuthorizProvider.SetID(this.grcGMAdministrativeLevel, "B490D55B-5167-4DFD-B456-578FEDD7EF45");
            this.grcGMAdministrativeLevel.Location = new Point(2, 2);
            this.grcGMAdministrativeLevel.MainView = this.grvGMAdministrativeLevel;
            this.grcGMAdministrativeLevel.Name = "grcGMAdministrativeLevel";
            base.AuthorizProvider.SetParent(this.grcGMAdministrativeLevel, "");
            this.grcGMAdministrativeLevel.Size = new Size(0x264, 0xe8);
            this.grcGMAdministrativeLevel.TabIndex = 0;
            this.grcGMAdministrativeLevel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvGMAdministrativeLevel });
            this.grvGMAdministrativeLevel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcolSelection, this.gcolAdministrativeLevel, this.gcolDescription });
            this.grvGMAdministrativeLevel.GridControl = this.grcGMAdministrativeLevel;
            this.grvGMAdministrativeLevel.Name = "grvGMAdministrativeLevel";
            this.grvGMAdministrativeLevel.OptionsDetail.AllowZoomDetail = false;
            this.grvGMAdministrativeLevel.OptionsDetail.EnableMasterViewMode = false;
            this.grvGMAdministrativeLevel.OptionsDetail.ShowDetailTabs = false;
            this.grvGMAdministrativeLevel.OptionsView.ColumnAutoWidth = false;
            this.grvGMAdministrativeLevel.OptionsView.ShowAutoFilterRow = true;
            this.grvGMAdministrativeLevel.OptionsView.ShowDetailButtons = false;
            this.grvGMAdministrativeLevel.OptionsView.ShowGroupPanel = false;
            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            this.gcolAdministrativeLevel.Caption = "行政级别";
            this.gcolAdministrativeLevel.FieldName = "AdministrativeLevel";
            this.gcolAdministrativeLevel.Name = "gcolAdministrativeLevel";
            this.gcolAdministrativeLevel.OptionsColumn.ReadOnly = true;
            this.gcolAdministrativeLevel.Visible = true;
            this.gcolAdministrativeLevel.VisibleIndex = 1;
            this.gcolDescription.Caption = "描述";
            this.gcolDescription.FieldName = "Description";
            this.gcolDescription.Name = "gcolDescription";
            this.gcolDescription.OptionsColumn.ReadOnly = true;
            this.gcolDescription.Visible = true;
            this.gcolDescription.VisibleIndex = 2;
            this.AuthorizProvider.SetAuthorizable(this, false);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x268, 0x19d);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcGMAdministrativeLevel;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            base.MainView = this.grvGMAdministrativeLevel;
            base.Name = "frmGMAdministrativeLevelDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "行政级别";
            ((ISupportInitialize)this.repositoryItemSelected).EndInit();
            ((ISupportInitialize)this.txtQuickText).EndInit();
            ((ISupportInitialize)this.panel2).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)this.chkSelected2All.Properties).EndInit();
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.grcGMAdministrativeLevel).EndInit();
            ((ISupportInitialize)this.grvGMAdministrativeLevel).EndInit();
            base.ResumeLayout(false);
        }

        protected override Type CollectionType =>
            typeof(ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.GMAdministrativeLevel>);
    }
}
