/*
 * Country search dialog on SearchDialog3. A selection column bound to IsSelected and a Country
 * column fill the grid, and the grid and its view are handed to the base.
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

    public class frmGMCountryDialog : SearchDialog3
    {
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl grcGMCountry;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGMCountry;

        public frmGMCountryDialog()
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
        /// The hex sizes are pixels: the 0x264 by 0xE8 grid is 612 by 232, which fills the 616 by
        /// 236 panel inside a 2-pixel inset. The Country column is 0x12F, or 303, wide.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcGMCountry = new DevExpress.XtraGrid.GridControl();
            this.grvGMCountry = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)this.repositoryItemSelected).BeginInit();
            ((ISupportInitialize)this.txtQuickText).BeginInit();
            ((ISupportInitialize)this.panel2).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)this.chkSelected2All.Properties).BeginInit();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.grcGMCountry).BeginInit();
            ((ISupportInitialize)this.grvGMCountry).BeginInit();
            base.SuspendLayout();
            this.panel2.Location = new Point(0, 0x22);
            this.panel2.Size = new Size(0x268, 0x20);
            base.AuthorizProvider.SetAuthorizable(this.Pager, false);
            base.AuthorizProvider.SetDescription(this.Pager, "");
            base.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            base.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new Size(0x264, 0x1c);
            this.panelControl2.Controls.Add(this.grcGMCountry);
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
            base.AuthorizProvider.SetAuthorizable(this.grcGMCountry, false);
            base.AuthorizProvider.SetDescription(this.grcGMCountry, "");
            this.grcGMCountry.Dock = DockStyle.Fill;
            this.grcGMCountry.EmbeddedNavigator.Name = "";
            base.AuthorizProvider.SetID(this.grcGMCountry, "E8A568D8-E20B-4E85-94A1-CABC1E9C4F9A");
            this.grcGMCountry.Location = new Point(2, 2);
            this.grcGMCountry.MainView = this.grvGMCountry;
            this.grcGMCountry.Name = "grcGMCountry";
            base.AuthorizProvider.SetParent(this.grcGMCountry, "");
            this.grcGMCountry.Size = new Size(0x264, 0xe8);
            this.grcGMCountry.TabIndex = 0;
            this.grcGMCountry.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvGMCountry });
            this.grvGMCountry.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcolSelection, this.gridColumn1 });
            this.grvGMCountry.GridControl = this.grcGMCountry;
            this.grvGMCountry.Name = "grvGMCountry";
            this.grvGMCountry.OptionsDetail.AllowZoomDetail = false;
            this.grvGMCountry.OptionsDetail.EnableMasterViewMode = false;
            this.grvGMCountry.OptionsDetail.ShowDetailTabs = false;
            this.grvGMCountry.OptionsView.ColumnAutoWidth = false;
            this.grvGMCountry.OptionsView.ShowAutoFilterRow = true;
            this.grvGMCountry.OptionsView.ShowDetailButtons = false;
            this.grvGMCountry.OptionsView.ShowGroupPanel = false;
            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            this.gridColumn1.Caption = "国家";
            this.gridColumn1.FieldName = "Country";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 0x12f;
            this.AuthorizProvider.SetAuthorizable(this, false);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x268, 0x19d);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcGMCountry;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            base.MainView = this.grvGMCountry;
            base.Name = "frmGMCountryDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "国家";
            ((ISupportInitialize)this.repositoryItemSelected).EndInit();
            ((ISupportInitialize)this.txtQuickText).EndInit();
            ((ISupportInitialize)this.panel2).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)this.chkSelected2All.Properties).EndInit();
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.grcGMCountry).EndInit();
            ((ISupportInitialize)this.grvGMCountry).EndInit();
            base.ResumeLayout(false);
        }

        protected override Type CollectionType =>
            typeof(PersistenceCollection<global::SYSATIX.Entity.GMCountry>);
    }
}
