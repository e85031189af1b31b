/*
 * Shows CDFaultHandleView records in a DevExpress grid with FaultHandle and Description columns,
 * and opens the frmCDFaultHandleView detail form on double-click. InitializeComponent builds the
 * grid, its view, both columns and their editors. OnLoadEx then attaches the double-click handler.
 * The handler either creates a new record when the grid is empty or opens the focused row.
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
    public class ctlCDFaultHandleViewGridControl : ALLATRO.UI.Controls.UserControl
    {
        #region Class Members

        public DevExpress.XtraGrid.GridControl GridControl;
            public DevExpress.XtraGrid.Views.Grid.GridView GridView;
                public DevExpress.XtraGrid.Columns.GridColumn gcolCDFaultHandleViewFaultHandle;
                public DevExpress.XtraGrid.Columns.GridColumn gcolCDFaultHandleViewDescription;
                private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDFaultHandleViewFaultHandle;
                private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDFaultHandleViewDescription;
    
            private bool enableEdit;        
        #endregion

        #region Constructors

        public ctlCDFaultHandleViewGridControl()
        {           
            InitializeComponent();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Virtual, so a subclass can replace the whole layout. Each BeginInit on the grid, view
        /// and editors is paired with an EndInit at the end, so the grid applies these settings as
        /// one batch.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDFaultHandleViewGridControl));
        	this.GridControl = new DevExpress.XtraGrid.GridControl();
        	this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolCDFaultHandleViewFaultHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDFaultHandleViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemCDFaultHandleViewFaultHandle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemCDFaultHandleViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
        	((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDFaultHandleViewFaultHandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDFaultHandleViewDescription)).BeginInit();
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
            this.repositoryitemCDFaultHandleViewFaultHandle,
            this.repositoryitemCDFaultHandleViewDescription});
        	this.GridControl.Size = new System.Drawing.Size(895, 322);
        	this.GridControl.TabIndex = 1;
        	this.GridControl.UseEmbeddedNavigator = true;
        	this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
        	// 
        	// GridView
        	// 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolCDFaultHandleViewFaultHandle,
            this.gcolCDFaultHandleViewDescription});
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
            // gcolCDFaultHandleViewFaultHandle
            // 
            this.gcolCDFaultHandleViewFaultHandle.Caption = "故障处理方式";
            this.gcolCDFaultHandleViewFaultHandle.Name = "gcolCDFaultHandleViewFaultHandle";
            this.gcolCDFaultHandleViewFaultHandle.ColumnEdit = this.repositoryitemCDFaultHandleViewFaultHandle;         
            this.gcolCDFaultHandleViewFaultHandle.Visible = true;
            this.gcolCDFaultHandleViewFaultHandle.FieldName = "FaultHandle";
            this.gcolCDFaultHandleViewFaultHandle.VisibleIndex = 1;
            // 
            // gcolCDFaultHandleViewDescription
            // 
            this.gcolCDFaultHandleViewDescription.Caption = "描述";
            this.gcolCDFaultHandleViewDescription.Name = "gcolCDFaultHandleViewDescription";
            this.gcolCDFaultHandleViewDescription.ColumnEdit = this.repositoryitemCDFaultHandleViewDescription;
            this.gcolCDFaultHandleViewDescription.Visible = true;
            this.gcolCDFaultHandleViewDescription.FieldName = "Description";
            this.gcolCDFaultHandleViewDescription.VisibleIndex = 2;
            // 
            // repositoryitemCDFaultHandleViewFaultHandle
            // 
            this.repositoryitemCDFaultHandleViewFaultHandle.AutoHeight = false;
            this.repositoryitemCDFaultHandleViewFaultHandle.Name = "repositoryitemCDFaultHandleViewFaultHandle";
            // 
            // repositoryitemCDFaultHandleViewDescription
            // 
            this.repositoryitemCDFaultHandleViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCDFaultHandleViewDescription.Name = "repositoryitemCDFaultHandleViewDescription";
            // 
            // ctlCDFaultHandleViewGridControl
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
            this.Name = "ctlCDFaultHandleViewGridControl";
            this.Text = "故障处理方式列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDFaultHandleViewFaultHandle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDFaultHandleViewDescription)).EndInit();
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
            // The handler is attached here, not in the constructor, so double-clicks before the
            // control loads do nothing. Each call to OnLoadEx adds one more subscription.
            this.GridControl.DoubleClick += new System.EventHandler(GridControl_DoubleClick);
        }

        void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // In an empty grid, a double-click creates a record instead. A fresh CDFaultHandleView
            // goes to the detail form and is appended only if the form returns OK.
            if (GridView.RowCount == 0)
            {
                CDFaultHandleView obj = new CDFaultHandleView();
                if (base.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDFaultHandleView), new object[] { obj }) == DialogResult.OK)
                {
                    // The new object is kept only when the data source is a PersistenceCollection
                    // of this type. Any other source, including null, leaves the grid unchanged.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<CDFaultHandleView>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<CDFaultHandleView> lstCollection = (ALLATRO.Persistence.PersistenceCollection<CDFaultHandleView>)this.GridControl.DataSource;
                        if (lstCollection != null)
                        {
                            lstCollection.Add(obj);
                        }
                    }
                }
                return;
            }

            // Row handles of zero or more are data rows, so handle 0 opens the first row. The
            // auto-filter row and group rows have negative handles and are skipped.
            if (GridView.FocusedRowHandle > -1)
            {
                CDFaultHandleView obj = GridView.GetRow(GridView.FocusedRowHandle) as CDFaultHandleView;
                // The dialog result is not checked, so OK and Cancel are treated alike here.
                base.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDFaultHandleView), new object[] { obj });
                return;
            }
        }

        #endregion
    }
}
