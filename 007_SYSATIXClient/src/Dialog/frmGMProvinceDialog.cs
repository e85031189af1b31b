/*
 * Province search dialog on SearchDialog3. Its grid has a selection column and a read-only
 * Province column, and is registered with the base as GridControl and MainView.
 */
namespace SYSATIX.Client.Dialog
{
    using ALLATRO.Persistence;
    using ALLATRO.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class frmGMProvinceDialog : SearchDialog3
    {
        private DevExpress.XtraGrid.Columns.GridColumn gcolProvince;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl grcGMProvince;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGMProvince;

        public frmGMProvinceDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only when disposal is explicit and a container exists,
        /// then always defers to the base.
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
        /// Every control gets BeginInit and SuspendLayout first, so the property batch applies at
        /// the matching EndInit and ResumeLayout calls.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcGMProvince = new DevExpress.XtraGrid.GridControl();
            this.grvGMProvince = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)this.repositoryItemSelected).BeginInit();
            ((ISupportInitialize)this.txtQuickText).BeginInit();
            ((ISupportInitialize)this.panel2).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)this.chkSelected2All.Properties).BeginInit();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.grcGMProvince).BeginInit();
            ((ISupportInitialize)this.grvGMProvince).BeginInit();
            base.SuspendLayout();
            this.panel2.Location = new Point(0, 0x22);
            this.panel2.Size = new Size(0x268, 0x20);
            base.AuthorizProvider.SetAuthorizable(this.Pager, false);
            base.AuthorizProvider.SetDescription(this.Pager, "");
            base.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            base.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new Size(0x264, 0x1c);
            this.panelControl2.Controls.Add(this.grcGMProvince);
            this.panelControl2.Location = new Point(0, 0x42);
            this.panelControl2.Size = new Size(0x268, 0xec);
            base.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            base.AuthorizProvider.SetDescription(this.linkLabel1, "");
            base.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            base.AuthorizProvider.SetParent(this.linkLabel1, "");
            this.chkSelected2All.Size = new Size(0x40, 0x13);
            base.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
            base.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
            base.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
            base.AuthorizProvider.SetParent(this.cmdMoveUp, "");
            base.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
            base.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
            base.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
            base.AuthorizProvider.SetParent(this.cmdMoveDown, "");
            base.AuthorizProvider.SetAuthorizable(this.grcGMProvince, false);
            base.AuthorizProvider.SetDescription(this.grcGMProvince, "");
            this.grcGMProvince.Dock = DockStyle.Fill;
            this.grcGMProvince.EmbeddedNavigator.Name = "";
            base.AuthorizProvider.SetID(this.grcGMProvince, "53A9AA19-C91E-426C-9406-FF98FEC9398C");
            this.grcGMProvince.Location = new Point(2, 2);
            this.grcGMProvince.MainView = this.grvGMProvince;
            this.grcGMProvince.Name = "grcGMProvince";
            base.AuthorizProvider.SetParent(this.grcGMProvince, "");
            this.grcGMProvince.Size = new Size(0x264, 0xe8);
            this.grcGMProvince.TabIndex = 1;
            this.grcGMProvince.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvGMProvince });
            this.grvGMProvince.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcolSelection, this.gcolProvince });
            this.grvGMProvince.GridControl = this.grcGMProvince;
            this.grvGMProvince.Name = "grvGMProvince";
            this.grvGMProvince.OptionsDetail.AllowZoomDetail = false;
            this.grvGMProvince.OptionsDetail.EnableMasterViewMode = false;
            this.grvGMProvince.OptionsDetail.ShowDetailTabs = false;
            this.grvGMProvince.OptionsView.ColumnAutoWidth = false;
            this.grvGMProvince.OptionsView.ShowAutoFilterRow = true;
            this.grvGMProvince.OptionsView.ShowDetailButtons = false;
            this.grvGMProvince.OptionsView.ShowGroupPanel = false;
            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            this.gcolProvince.Caption = "省";
            this.gcolProvince.FieldName = "Province";
            this.gcolProvince.Name = "gcolProvince";
            this.gcolProvince.OptionsColumn.ReadOnly = true;
            this.gcolProvince.Visible = true;
            this.gcolProvince.VisibleIndex = 1;
            this.gcolProvince.Width = 300;
            this.AuthorizProvider.SetAuthorizable(this, false);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x268, 0x19d);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcGMProvince;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            base.MainView = this.grvGMProvince;
            base.Name = "frmGMProvinceDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "省";
            ((ISupportInitialize)this.repositoryItemSelected).EndInit();
            ((ISupportInitialize)this.txtQuickText).EndInit();
            ((ISupportInitialize)this.panel2).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)this.chkSelected2All.Properties).EndInit();
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.grcGMProvince).EndInit();
            ((ISupportInitialize)this.grvGMProvince).EndInit();
            base.ResumeLayout(false);
        }

        protected override Type CollectionType => 
            typeof(PersistenceCollection<global::BRAMENEX.Entity.GMProvince>);
    }
}
