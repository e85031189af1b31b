/*
 * Shows CDGenderView records in a DevExpress grid with GenderCode and Description columns, and
 * opens the frmCDGenderView detail form on double-click. InitializeComponent lays out the grid and
 * its editors. OnLoadEx wires the double-click handler, which adds a new record to an empty grid
 * or opens the focused one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ALLATRO.UI.Controls;

using SYSATIX.Entity;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;

namespace SYSATIX.Client.GridControl
{
    public class ctlCDGenderViewGridControl : ALLATRO.UI.Controls.UserControl
    {
        #region Class Members

        public DevExpress.XtraGrid.GridControl GridControl;
            public DevExpress.XtraGrid.Views.Grid.GridView GridView;
                public DevExpress.XtraGrid.Columns.GridColumn gcolCDGenderViewGenderCode;
                public DevExpress.XtraGrid.Columns.GridColumn gcolCDGenderViewDescription;
                private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDGenderViewGenderCode;
                private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDGenderViewDescription;
    
            private bool enableEdit;        
        #endregion

        #region Constructors

        public ctlCDGenderViewGridControl()
        {           
            InitializeComponent();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Virtual, so a subclass can replace the layout. The BeginInit calls at the top and the
        /// EndInit calls at the bottom bracket every grid setting.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDGenderViewGridControl));
        	this.GridControl = new DevExpress.XtraGrid.GridControl();
        	this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolCDGenderViewGenderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDGenderViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemCDGenderViewGenderCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemCDGenderViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
        	((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDGenderViewGenderCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDGenderViewDescription)).BeginInit();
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
            this.repositoryitemCDGenderViewGenderCode,
            this.repositoryitemCDGenderViewDescription});
        	this.GridControl.Size = new System.Drawing.Size(895, 322);
        	this.GridControl.TabIndex = 1;
        	this.GridControl.UseEmbeddedNavigator = true;
        	this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
        	// 
        	// GridView
        	// 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolCDGenderViewGenderCode,
            this.gcolCDGenderViewDescription});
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
            // gcolCDGenderViewGenderCode
            // 
            this.gcolCDGenderViewGenderCode.Caption = "性别";
            this.gcolCDGenderViewGenderCode.Name = "gcolCDGenderViewGenderCode";
            this.gcolCDGenderViewGenderCode.ColumnEdit = this.repositoryitemCDGenderViewGenderCode;         
            this.gcolCDGenderViewGenderCode.Visible = true;
            this.gcolCDGenderViewGenderCode.FieldName = "GenderCode";
            this.gcolCDGenderViewGenderCode.VisibleIndex = 1;
            // 
            // gcolCDGenderViewDescription
            // 
            this.gcolCDGenderViewDescription.Caption = "描述";
            this.gcolCDGenderViewDescription.Name = "gcolCDGenderViewDescription";
            this.gcolCDGenderViewDescription.ColumnEdit = this.repositoryitemCDGenderViewDescription;
            this.gcolCDGenderViewDescription.Visible = true;
            this.gcolCDGenderViewDescription.FieldName = "Description";
            this.gcolCDGenderViewDescription.VisibleIndex = 2;
            // 
            // repositoryitemCDGenderViewGenderCode
            // 
            this.repositoryitemCDGenderViewGenderCode.AutoHeight = false;
            this.repositoryitemCDGenderViewGenderCode.Name = "repositoryitemCDGenderViewGenderCode";
            // 
            // repositoryitemCDGenderViewDescription
            // 
            this.repositoryitemCDGenderViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCDGenderViewDescription.Name = "repositoryitemCDGenderViewDescription";
            // 
            // ctlCDGenderViewGridControl
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlCDGenderViewGridControl";
            this.Text = "性别列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDGenderViewGenderCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDGenderViewDescription)).EndInit();
        	this.ResumeLayout(false);
        }


        #endregion

        #region Class Properties

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        #endregion
        
        #region on Form load and closing

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // The handler is attached on load, so double-clicks before then do nothing. Every
            // OnLoadEx call adds another subscription.
            this.GridControl.DoubleClick += new System.EventHandler(GridControl_DoubleClick);
        }

        void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // With no rows there is nothing to open, so a new CDGenderView is edited in the detail
            // form and appended only after OK.
            if (GridView.RowCount == 0)
            {
                CDGenderView obj = new CDGenderView();
                if (base.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDGenderView), new object[] { obj }) == DialogResult.OK)
                {
                    // The new object reaches the grid only when the data source is a
                    // PersistenceCollection of CDGenderView. Otherwise, or when it is null, the
                    // object is discarded.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<CDGenderView>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<CDGenderView> lstCollection = (ALLATRO.Persistence.PersistenceCollection<CDGenderView>)this.GridControl.DataSource;
                        if (lstCollection != null)
                        {
                            lstCollection.Add(obj);
                        }
                    }
                }
                return;
            }

            // Negative handles belong to non-data rows such as the auto-filter row, so only a real
            // data row, for example handle 0, opens the form.
            if (GridView.FocusedRowHandle > -1)
            {
                CDGenderView obj = GridView.GetRow(GridView.FocusedRowHandle) as CDGenderView;
                // The returned DialogResult is ignored here.
                base.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDGenderView), new object[] { obj });
                return;
            }
        }

        #endregion
    }
}
