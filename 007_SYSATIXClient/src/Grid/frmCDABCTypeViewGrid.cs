/*
 * Shows ABC classification records (CDABCTypeView) in a DevExpress grid on the TableEdite base
 * form. The constructor builds the grid, whose two columns bind by field name to ABC and
 * Description. It then sets CollectionType so the base knows which persistence collection the rows
 * come from. InitializeComponent hands the grid and view to the base and registers the form with
 * AuthorizProvider as non-authorizable, described as 查看. OnLoadEx attaches a double-click handler
 * once the base load has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ALLATRO.UI;
using SYSATIX.Entity;
using ALLATRO.Persistence;
using G2.Session;
using DevExpress.XtraGrid.Columns;
using ALLATRO.UI.Authorize;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using G2.Glob;
using ALLATRO.Utils;

namespace SYSATIX.Client.Grid
{
    /// <summary>
    /// ABC分类列表
    /// </summary>

    [Authorizable(true, Description = "ABC分类设置表", ID = "CB2D342E-BE27-43c5-A918-E26A578CEFD8", Parent = "4CBF8076-321E-4bad-BE52-F1F335F99812")]
    public class frmCDABCTypeViewGrid : TableEdite
    {
        /// <summary>
        /// InitializeComponent assigns this grid and its view to the base as GridControl and
        /// MainView, so base logic acts on these same instances.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCDABCTypeViewABC;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCDABCTypeViewDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDABCTypeViewABC;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDABCTypeViewDescription;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public frmCDABCTypeViewGrid()
        {
            InitializeComponent();
            // Set after InitializeComponent to tell the base which collection type to use. Its
            // element type must expose the ABC and Description properties that the columns bind to
            // by FieldName.
            this.CollectionType = typeof(PersistenceCollection<CDABCTypeView>);
        }

        private bool enableEdit = false;
        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool EnableEdit
        {
            get { return this.enableEdit; }
            set { this.enableEdit = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            this.gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components stays null until InitializeComponent creates it, which is why it is
                // checked here.
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// 初始化窗体
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCDABCTypeViewGrid));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolCDABCTypeViewABC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDABCTypeViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemCDABCTypeViewABC = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemCDABCTypeViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDABCTypeViewABC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDABCTypeViewDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.gridControl.Location = new System.Drawing.Point(0, 22);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemCDABCTypeViewABC,
            this.repositoryitemCDABCTypeViewDescription});
            this.gridControl.Size = new System.Drawing.Size(895, 322);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolCDABCTypeViewABC,
            this.gcolCDABCTypeViewDescription});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowGroup = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.ShowDetailTabs = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcolCDABCTypeViewABC
            // 
            this.gcolCDABCTypeViewABC.Caption = "ABC分类码";
            this.gcolCDABCTypeViewABC.Name = "gcolCDABCTypeViewABC";
            this.gcolCDABCTypeViewABC.ColumnEdit = this.repositoryitemCDABCTypeViewABC;
            this.gcolCDABCTypeViewABC.Visible = true;
            this.gcolCDABCTypeViewABC.FieldName = "ABC";
            this.gcolCDABCTypeViewABC.VisibleIndex = 1;
            // 
            // gcolCDABCTypeViewDescription
            // 
            this.gcolCDABCTypeViewDescription.Caption = "描述";
            this.gcolCDABCTypeViewDescription.Name = "gcolCDABCTypeViewDescription";
            this.gcolCDABCTypeViewDescription.ColumnEdit = this.repositoryitemCDABCTypeViewDescription;
            this.gcolCDABCTypeViewDescription.Visible = true;
            this.gcolCDABCTypeViewDescription.FieldName = "Description";
            this.gcolCDABCTypeViewDescription.VisibleIndex = 2;
            // 
            // repositoryitemCDABCTypeViewABC
            // 
            this.repositoryitemCDABCTypeViewABC.AutoHeight = false;
            this.repositoryitemCDABCTypeViewABC.Name = "repositoryitemCDABCTypeViewABC";
            // 
            // repositoryitemCDABCTypeViewDescription
            // 
            this.repositoryitemCDABCTypeViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCDABCTypeViewDescription.Name = "repositoryitemCDABCTypeViewDescription";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            // 
            // frmCDABCTypeViewGrid
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");

            this.GridControl = this.gridControl;
            this.MainView = this.gridView;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "frmCDABCTypeViewGrid";
            this.Text = "ABC分类列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDABCTypeViewABC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDABCTypeViewDescription)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
