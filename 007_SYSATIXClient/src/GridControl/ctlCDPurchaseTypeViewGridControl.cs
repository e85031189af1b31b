/*
 * Shows purchase-type records in a DevExpress grid, with a PurchaseType column and a Description
 * column, an auto filter row and a navigator whose buttons are all hidden. InitializeComponent
 * builds the layout when the control is constructed. After the base load logic runs, OnLoadEx
 * attaches the double-click handler. That handler opens the frmCDPurchaseTypeView detail dialog on
 * a fresh record when the grid is empty and on the focused row when it is not.
 */
using G2.Factory;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace SYSATIX.Client.GridControl
{
    using ALLATRO.UI.Controls;

    using DevExpress.Utils;

    using SYSATIX.Client.Detail;

    /// <summary>GridControl content</summary>
    public class ctlCDPurchaseTypeViewGridControl
        : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn
            gcolCDPurchaseTypeViewPurchaseType,
            gcolCDPurchaseTypeViewDescription;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
            repositoryitemCDPurchaseTypeViewPurchaseType;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit
            repositoryitemCDPurchaseTypeViewDescription;

        /// <summary>
        /// The BeginInit and EndInit calls bracket the setup of the grid, the view and both
        /// editors, so their properties take effect together. The editors are added to
        /// RepositoryItems and are then assigned to their columns through ColumnEdit.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDPurchaseTypeViewGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolCDPurchaseTypeViewPurchaseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemCDPurchaseTypeViewPurchaseType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolCDPurchaseTypeViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemCDPurchaseTypeViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDPurchaseTypeViewPurchaseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDPurchaseTypeViewDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // GridControl
            // 
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.GridControl.EmbeddedNavigator.Name = "";
            this.GridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.GridControl.Location = new System.Drawing.Point(0, 22);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemCDPurchaseTypeViewPurchaseType,
            this.repositoryitemCDPurchaseTypeViewDescription});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolCDPurchaseTypeViewPurchaseType,
            this.gcolCDPurchaseTypeViewDescription});
            this.GridView.GridControl = this.GridControl;
            this.GridView.Name = "GridView";
            this.GridView.OptionsCustomization.AllowGroup = true;
            this.GridView.OptionsView.ShowAutoFilterRow = true;
            this.GridView.OptionsDetail.AllowZoomDetail = false;
            this.GridView.OptionsDetail.EnableMasterViewMode = false;
            this.GridView.OptionsDetail.ShowDetailTabs = false;
            this.GridView.OptionsView.ColumnAutoWidth = false;
            this.GridView.OptionsView.ShowDetailButtons = false;
            this.GridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcolCDPurchaseTypeViewPurchaseType
            // 
            this.gcolCDPurchaseTypeViewPurchaseType.Caption = "采购类型";
            this.gcolCDPurchaseTypeViewPurchaseType.Name = "gcolCDPurchaseTypeViewPurchaseType";
            this.gcolCDPurchaseTypeViewPurchaseType.ColumnEdit = this.repositoryitemCDPurchaseTypeViewPurchaseType;
            this.gcolCDPurchaseTypeViewPurchaseType.Visible = true;
            this.gcolCDPurchaseTypeViewPurchaseType.FieldName = "PurchaseType";
            this.gcolCDPurchaseTypeViewPurchaseType.VisibleIndex = 1;
            // 
            // gcolCDPurchaseTypeViewDescription
            // 
            this.gcolCDPurchaseTypeViewDescription.Caption = "描述";
            this.gcolCDPurchaseTypeViewDescription.Name = "gcolCDPurchaseTypeViewDescription";
            this.gcolCDPurchaseTypeViewDescription.ColumnEdit = this.repositoryitemCDPurchaseTypeViewDescription;
            this.gcolCDPurchaseTypeViewDescription.Visible = true;
            this.gcolCDPurchaseTypeViewDescription.FieldName = "Description";
            this.gcolCDPurchaseTypeViewDescription.VisibleIndex = 2;
            // 
            // repositoryitemCDPurchaseTypeViewPurchaseType
            // 
            this.repositoryitemCDPurchaseTypeViewPurchaseType.AutoHeight = false;
            this.repositoryitemCDPurchaseTypeViewPurchaseType.Name = "repositoryitemCDPurchaseTypeViewPurchaseType";
            // 
            // repositoryitemCDPurchaseTypeViewDescription
            // 
            this.repositoryitemCDPurchaseTypeViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCDPurchaseTypeViewDescription.Name = "repositoryitemCDPurchaseTypeViewDescription";
            // 
            // Authorizable
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            // 
            // ctlCDPurchaseTypeViewGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlCDPurchaseTypeViewGridControl";
            this.Text = "采购类型列表";
            this.ResumeLayout(false);
            this.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDPurchaseTypeViewPurchaseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDPurchaseTypeViewDescription)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// constructor
        /// </summary>
        public ctlCDPurchaseTypeViewGridControl()
        {
            this.InitializeComponent();
        }

        private bool enableEdit = false;
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // 为了与 Detail 一致, 双击列表打开详细窗口
            this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
        }

        private void GridControl_DoubleClick(Object sender,EventArgs e)
        {
            // With no rows showing, there is nothing to open, so a double-click creates a blank
            // record and offers it for entry.
            if (this.GridView.RowCount == 0)
            {
                SYSATIX.Entity.CDPurchaseTypeView newCDPurchaseTypeView = new SYSATIX.Entity.CDPurchaseTypeView();
                // The record joins the bound list only if the dialog ends with OK and the
                // DataSource is a PersistenceCollection of CDPurchaseTypeView; any other binding
                // leaves the list unchanged.
                if (this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDPurchaseTypeView), new object[] { newCDPurchaseTypeView }) == System.Windows.Forms.DialogResult.OK)
                {
                    if(this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDPurchaseTypeView>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDPurchaseTypeView> source = (ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDPurchaseTypeView>)this.GridControl.DataSource;
                        if (source != null)
                        {
                            source.Add(newCDPurchaseTypeView);
                        }
                    }
                    
                }
            }
            else
            {
                // Row handles below zero belong to non-data rows such as group rows or the filter
                // row, and these are ignored.
                if (this.GridView.FocusedRowHandle > -1)
                {
                    SYSATIX.Entity.CDPurchaseTypeView cdpurchasetypeview = this.GridView.GetRow(this.GridView.FocusedRowHandle) as SYSATIX.Entity.CDPurchaseTypeView;
                    
                    // The existing row is opened without checking the dialog result or reloading
                    // the grid.
                    this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDPurchaseTypeView), new object[] { cdpurchasetypeview });
                }
            }
        }
    }
}
