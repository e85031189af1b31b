/*
 * Selection dialog, built on SearchDialog3, that lists ABC classification codes with a checkbox
 * column, the code and its description. InitializeComponent builds the grid, docks it in the
 * inherited panel and assigns it as the base's GridControl and MainView. CollectionType gives the
 * base class the PersistenceCollection of CDABCTypeView entities.
 */
namespace SYSATIX.Client.Dialog
{
    using System;
    using System.Collections.Generic;
    using System.Security;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Grid;
    using G2.Glob;
    using G2.Session;
    using ALLATRO.Persistence;

    using DevExpress.XtraGrid.Columns;
    using ALLATRO.UI;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Views.Base;
    using SYSATIX.Entity;

    public class frmCDABCTypeViewDialog : ALLATRO.UI.SearchDialog3
    {
        private GridControl grcCDABCTypeView;
        private GridView grvCDABCTypeView;
        private GridColumn gcolSelection;
        private GridColumn gcolABC;
        private GridColumn gcolDescription;

        public frmCDABCTypeViewDialog()
        {
            this.InitializeComponent();
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inherited controls such as panel2 and errorProvider are BeginInit'd and EndInit'd here
        /// together with the new grid. The selection column reuses the inherited
        /// repositoryItemSelected editor, so the base must create it first.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcCDABCTypeView = new DevExpress.XtraGrid.GridControl();
            this.grvCDABCTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolABC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDABCTypeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDABCTypeView)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcCDABCTypeView);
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
            // grcCDABCTypeView
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcCDABCTypeView, false);
            this.AuthorizProvider.SetDescription(this.grcCDABCTypeView, "");
            this.grcCDABCTypeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcCDABCTypeView.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcCDABCTypeView, "FFA0B08A-5DDF-44AE-8BC3-76F564FFCE43");
            this.grcCDABCTypeView.Location = new System.Drawing.Point(2, 2);
            this.grcCDABCTypeView.MainView = this.grvCDABCTypeView;
            this.grcCDABCTypeView.Name = "grcCDABCTypeView";
            this.AuthorizProvider.SetParent(this.grcCDABCTypeView, "");
            this.grcCDABCTypeView.Size = new System.Drawing.Size(612, 232);
            this.grcCDABCTypeView.TabIndex = 0;
            this.grcCDABCTypeView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDABCTypeView});
            // 
            // grvCDABCTypeView
            // 
            this.grvCDABCTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolABC,
            this.gcolDescription});
            this.grvCDABCTypeView.GridControl = this.grcCDABCTypeView;
            this.grvCDABCTypeView.Name = "grvCDABCTypeView";
            this.grvCDABCTypeView.OptionsDetail.AllowZoomDetail = false;
            this.grvCDABCTypeView.OptionsDetail.EnableMasterViewMode = false;
            this.grvCDABCTypeView.OptionsDetail.ShowDetailTabs = false;
            this.grvCDABCTypeView.OptionsView.ColumnAutoWidth = false;
            this.grvCDABCTypeView.OptionsView.ShowAutoFilterRow = true;
            this.grvCDABCTypeView.OptionsView.ShowDetailButtons = false;
            this.grvCDABCTypeView.OptionsView.ShowGroupPanel = false;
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
            // gcolABC
            // 
            this.gcolABC.Caption = "ABC分类码";
            this.gcolABC.FieldName = "ABC";
            this.gcolABC.Name = "gcolABC";
            this.gcolABC.OptionsColumn.ReadOnly = true;
            this.gcolABC.Visible = true;
            this.gcolABC.VisibleIndex = 1;
            // 
            // gcolDescription
            // 
            this.gcolDescription.Caption = "描述";
            this.gcolDescription.FieldName = "Description";
            this.gcolDescription.Name = "gcolDescription";
            this.gcolDescription.OptionsColumn.ReadOnly = true;
            this.gcolDescription.Visible = true;
            this.gcolDescription.VisibleIndex = 2;
            // 
            // frmCDABCTypeViewDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcCDABCTypeView;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvCDABCTypeView;
            this.Name = "frmCDABCTypeViewDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "ABC分类";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDABCTypeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDABCTypeView)).EndInit();
            this.ResumeLayout(false);
        }

        protected override Type CollectionType
        {
            get
            {
                return typeof(PersistenceCollection<SYSATIX.Entity.CDABCTypeView>);
            }
        }
    }
}
