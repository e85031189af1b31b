/*
 * Presents occupation records, captioned 职业定义列表, in a DevExpress grid whose OccupationCode and
 * Description columns bind by field name to CDOccupationView. The constructor calls
 * InitializeComponent to build the grid, and OnLoadEx then subscribes to its DoubleClick event.
 * That handler branches on the row count: with no rows it opens frmCDOccupationView on a new
 * entity and, on OK, adds it to the bound PersistenceCollection; with rows it opens the focused
 * entity.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SYSATIX.Client.Detail;
using G2;
using ALLATRO.UI.Controls;
using G2.Session;
using G2.Serial;
using G2.Glob;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views;
using SYSATIX.Entity;

namespace SYSATIX.Client.GridControl {
	/// <summary>
	/// Summary description for ctlCDOccupationViewGridControl
	/// </summary>
    public class ctlCDOccupationViewGridControl : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// Designer 到期所需方法
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Constructore
        /// </summary>
        public ctlCDOccupationViewGridControl()
        {
            // 該函式為 Windows.Forms 窗體設計工具所必需
            InitializeComponent();
        }
        /// <summary>
        /// Every navigator button set visible false here stays hidden and the record text is turned
        /// off; VisibleIndex 1 and 2 fix the column order, occupation code first.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDOccupationViewGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolCDOccupationViewOccupationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDOccupationViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemCDOccupationViewOccupationCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemCDOccupationViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDOccupationViewOccupationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDOccupationViewDescription)).BeginInit();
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
            this.repositoryitemCDOccupationViewOccupationCode,
            this.repositoryitemCDOccupationViewDescription});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolCDOccupationViewOccupationCode,
            this.gcolCDOccupationViewDescription});
            
            
           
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
            gcolCDOccupationViewOccupationCode.Caption = "职业代码";
            gcolCDOccupationViewOccupationCode.Name = "gcolCDOccupationViewOccupationCode";
            gcolCDOccupationViewOccupationCode.ColumnEdit = this.repositoryitemCDOccupationViewOccupationCode;
            
            gcolCDOccupationViewOccupationCode.Visible = true;
            gcolCDOccupationViewOccupationCode.FieldName = "OccupationCode";
            gcolCDOccupationViewOccupationCode.VisibleIndex = 1;
            gcolCDOccupationViewDescription.Caption = "描述";
            gcolCDOccupationViewDescription.Name = "gcolCDOccupationViewDescription";
            gcolCDOccupationViewDescription.ColumnEdit = this.repositoryitemCDOccupationViewDescription;
            
            gcolCDOccupationViewDescription.Visible = true;
            gcolCDOccupationViewDescription.FieldName = "Description";
            gcolCDOccupationViewDescription.VisibleIndex = 2;
            // 
            // repositoryitemCDOccupationViewOccupationCode
            // 
            this.repositoryitemCDOccupationViewOccupationCode.AutoHeight = false;
            this.repositoryitemCDOccupationViewOccupationCode.Name = "repositoryitemCDOccupationViewOccupationCode";
            // 
            // repositoryitemCDOccupationViewDescription
            // 
            this.repositoryitemCDOccupationViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryitemCDOccupationViewDescription.Name = "repositoryitemCDOccupationViewDescription";
            // 
            // ctlCDOccupationViewGridControl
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
            this.Name = "ctlCDOccupationViewGridControl";
            this.Text = "职业定义列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDOccupationViewOccupationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDOccupationViewDescription)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// 該值指示是否允許編輯以編輯控制項所顯示表格中的資料列。
        /// </summary>
        private bool enableEdit;
        /// <summary>
        /// 該值指示是否允許編輯以編輯控制項所顯示表格中的資料列。
        /// </summary>
        public bool EnableEdit
        {
            get
            {
                return this.enableEdit;
            }
            set
            {
                this.enableEdit = value;
            }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // An empty grid, whether unbound or bound to an empty list, turns the double-click
            // into creating a new occupation.
            if (this.GridView.RowCount == 0)
            {
                CDOccupationView CDOccupationView = new CDOccupationView();
                if (this.ShowDialogEx(typeof(frmCDOccupationView), CDOccupationView) == DialogResult.OK)
                {
                    // The type test guards the cast; if the grid is bound to some other list type,
                    // the confirmed record is not added.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<CDOccupationView>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<CDOccupationView> persistenceCollection = (ALLATRO.Persistence.PersistenceCollection<CDOccupationView>)this.GridControl.DataSource;
                        if (persistenceCollection != null)
                        {
                            persistenceCollection.Add(CDOccupationView);
                        }
                    }
                }
            }
            else if (this.GridView.FocusedRowHandle > -1)
            {
                // The focused row object is passed to the dialog as it stands; handles of -1 or
                // lower, such as the auto-filter row, skip this branch.
                CDOccupationView sa = this.GridView.GetRow(this.GridView.FocusedRowHandle) as CDOccupationView;
                this.ShowDialogEx(typeof(frmCDOccupationView), sa);
            }
        }

        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDOccupationViewOccupationCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDOccupationViewDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDOccupationViewOccupationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDOccupationViewDescription;

    }
}
