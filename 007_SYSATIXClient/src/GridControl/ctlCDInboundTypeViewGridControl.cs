/*
 * Lists inbound type records in a DevExpress grid whose two columns bind by field name to the
 * InboundType and Description properties of CDInboundTypeView. The constructor lays the grid out
 * through InitializeComponent, and OnLoadEx later wires up double-click. On an empty grid a
 * double-click opens frmCDInboundTypeView on a new record and adds it to the bound collection;
 * otherwise it opens the focused record.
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
	/// Summary description for ctlCDInboundTypeViewGridControl
	/// </summary>
    public class ctlCDInboundTypeViewGridControl : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// Designer 到期所需方法
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Constructore
        /// </summary>
        public ctlCDInboundTypeViewGridControl()
        {
            // 該函式為 Windows.Forms 窗體設計工具所必需
            InitializeComponent();
        }
        /// <summary>
        /// Settings sit between BeginInit and EndInit so the grid and its editors apply them
        /// together; each FieldName must match a property name of the bound entity, or that
        /// column's cells stay empty.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDInboundTypeViewGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolCDInboundTypeViewInboundType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDInboundTypeViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemCDInboundTypeViewInboundType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemCDInboundTypeViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDInboundTypeViewInboundType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDInboundTypeViewDescription)).BeginInit();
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
            this.repositoryitemCDInboundTypeViewInboundType,
            this.repositoryitemCDInboundTypeViewDescription});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolCDInboundTypeViewInboundType,
            this.gcolCDInboundTypeViewDescription});
            
            
            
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
            gcolCDInboundTypeViewInboundType.Caption = "入库类型";
            gcolCDInboundTypeViewInboundType.Name = "gcolCDInboundTypeViewInboundType";
            gcolCDInboundTypeViewInboundType.ColumnEdit = this.repositoryitemCDInboundTypeViewInboundType;
            
            gcolCDInboundTypeViewInboundType.Visible = true;
            gcolCDInboundTypeViewInboundType.FieldName = "InboundType";
            gcolCDInboundTypeViewInboundType.VisibleIndex = 1;
            gcolCDInboundTypeViewDescription.Caption = "描述";
            gcolCDInboundTypeViewDescription.Name = "gcolCDInboundTypeViewDescription";
            gcolCDInboundTypeViewDescription.ColumnEdit = this.repositoryitemCDInboundTypeViewDescription;
            
            gcolCDInboundTypeViewDescription.Visible = true;
            gcolCDInboundTypeViewDescription.FieldName = "Description";
            gcolCDInboundTypeViewDescription.VisibleIndex = 2;
            // 
            // repositoryitemCDInboundTypeViewInboundType
            // 
            this.repositoryitemCDInboundTypeViewInboundType.AutoHeight = false;
            this.repositoryitemCDInboundTypeViewInboundType.Name = "repositoryitemCDInboundTypeViewInboundType";
            // 
            // repositoryitemCDInboundTypeViewDescription
            // 
            this.repositoryitemCDInboundTypeViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryitemCDInboundTypeViewDescription.Name = "repositoryitemCDInboundTypeViewDescription";
            // 
            // ctlCDInboundTypeViewGridControl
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
            this.Name = "ctlCDInboundTypeViewGridControl";
            this.Text = "入库类型定义列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDInboundTypeViewInboundType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDInboundTypeViewDescription)).EndInit();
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
            // The handler is attached at load rather than in the constructor, so double-clicks
            // before load do nothing.
            this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // RowCount is zero both when no data is bound and when the bound list is empty, so
            // this branch is how a first record gets created.
            if (this.GridView.RowCount == 0)
            {
                CDInboundTypeView CDInboundTypeView = new CDInboundTypeView();
                if (this.ShowDialogEx(typeof(frmCDInboundTypeView), CDInboundTypeView) == DialogResult.OK)
                {
                    // The new record is kept only when the DataSource is a PersistenceCollection
                    // of this entity; with any other source it is not added anywhere.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<CDInboundTypeView>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<CDInboundTypeView> persistenceCollection = (ALLATRO.Persistence.PersistenceCollection<CDInboundTypeView>)this.GridControl.DataSource;
                        if (persistenceCollection != null)
                        {
                            persistenceCollection.Add(CDInboundTypeView);
                        }
                    }
                }
            }
            else if (this.GridView.FocusedRowHandle > -1)
            {
                // Negative handles, such as the auto-filter row or a group row, fail the check
                // above, so double-clicking them opens no dialog.
                CDInboundTypeView sa = this.GridView.GetRow(this.GridView.FocusedRowHandle) as CDInboundTypeView;
                this.ShowDialogEx(typeof(frmCDInboundTypeView), sa);
            }
        }

        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDInboundTypeViewInboundType;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDInboundTypeViewDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDInboundTypeViewInboundType;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDInboundTypeViewDescription;

    }
}
