/*
 * Shows customer type records in a grid with CustomerType and Description columns and opens them
 * in a detail dialog on double-click. InitializeComponent builds the grid, view and column
 * editors; OnLoadEx then attaches the double-click handler. With no rows, a double-click creates a
 * new record; otherwise it opens the focused row's record.
 */
using System;

namespace SYSATIX.Client.GridControl
{
    public class ctlCDCustomerTypeViewGridControl : ALLATRO.UI.Controls.UserControl
    {
        public ctlCDCustomerTypeViewGridControl()
        {
            InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Each component gets BeginInit before its properties are set and EndInit only after
        /// layout resumes, so the grid applies its columns, editors and view options as one batch.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDCustomerTypeViewGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcolCDCustomerTypeViewCustomerType = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolCDCustomerTypeViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryitemCDCustomerTypeViewCustomerType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryitemCDCustomerTypeViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            ((System.ComponentModel.ISupportInitialize)this.GridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryitemCDCustomerTypeViewCustomerType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryitemCDCustomerTypeViewDescription).BeginInit();
            SuspendLayout();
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
            this.GridControl.MainView = GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryitemCDCustomerTypeViewCustomerType, repositoryitemCDCustomerTypeViewDescription });
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView });
            // 
            // GridView
            // 
            GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcolCDCustomerTypeViewCustomerType, gcolCDCustomerTypeViewDescription });
            GridView.GridControl = this.GridControl;
            GridView.Name = "GridView";
            GridView.OptionsCustomization.AllowGroup = true;
            GridView.OptionsView.ShowAutoFilterRow = true;
            GridView.OptionsDetail.AllowZoomDetail = false;
            GridView.OptionsDetail.EnableMasterViewMode = false;
            GridView.OptionsDetail.ShowDetailTabs = false;
            GridView.OptionsView.ColumnAutoWidth = false;
            GridView.OptionsView.ShowDetailButtons = false;
            GridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcolCDCustomerTypeViewCustomerType
            // 
            gcolCDCustomerTypeViewCustomerType.Caption = "客户类型";
            gcolCDCustomerTypeViewCustomerType.Name = "gcolCDCustomerTypeViewCustomerType";
            gcolCDCustomerTypeViewCustomerType.ColumnEdit = repositoryitemCDCustomerTypeViewCustomerType;
            gcolCDCustomerTypeViewCustomerType.Visible = true;
            gcolCDCustomerTypeViewCustomerType.FieldName = "CustomerType";
            gcolCDCustomerTypeViewCustomerType.VisibleIndex = 1;
            // 
            // gcolCDCustomerTypeViewDescription
            // 
            gcolCDCustomerTypeViewDescription.Caption = "描述";
            gcolCDCustomerTypeViewDescription.Name = "gcolCDCustomerTypeViewDescription";
            gcolCDCustomerTypeViewDescription.ColumnEdit = repositoryitemCDCustomerTypeViewDescription;
            gcolCDCustomerTypeViewDescription.Visible = true;
            gcolCDCustomerTypeViewDescription.FieldName = "Description";
            gcolCDCustomerTypeViewDescription.VisibleIndex = 2;
            // 
            // repositoryitemCDCustomerTypeViewCustomerType
            // 
            repositoryitemCDCustomerTypeViewCustomerType.AutoHeight = false;
            repositoryitemCDCustomerTypeViewCustomerType.Name = "repositoryitemCDCustomerTypeViewCustomerType";
            // 
            // repositoryitemCDCustomerTypeViewDescription
            // 
            repositoryitemCDCustomerTypeViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryitemCDCustomerTypeViewDescription.Name = "repositoryitemCDCustomerTypeViewDescription";

            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScroll = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(this.GridControl);
            ClientSize = new System.Drawing.Size(580, 400);
            Name = "ctlCDCustomerTypeViewGridControl";
            Text = "用户类型列表";
            ResumeLayout(false);
            PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.GridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryitemCDCustomerTypeViewCustomerType).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryitemCDCustomerTypeViewDescription).EndInit();
            ResumeLayout(false);
        }

        #endregion 

        #region 对象变量
        #endregion

        #region Windows 窗体设计器生成的控件

        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDCustomerTypeViewCustomerType;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDCustomerTypeViewDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDCustomerTypeViewCustomerType;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDCustomerTypeViewDescription;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造函数
        #endregion

        private bool enableEdit;

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // An empty grid has no row to open, so a double-click here creates a new record
            // instead of editing one.
            if (GridView.RowCount == 0)
            {
                SYSATIX.Entity.CDCustomerTypeView cDCustomerTypeView = new SYSATIX.Entity.CDCustomerTypeView();

                if (ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDCustomerTypeView), cDCustomerTypeView) == System.Windows.Forms.DialogResult.OK)
                {
                    // The new record reaches the grid only when DataSource is this collection
                    // type; with any other source, the confirmed record is not added to any list.
                    if (GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDCustomerTypeView>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDCustomerTypeView> persistenceCollection = (ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDCustomerTypeView>)GridControl.DataSource;

                        if (persistenceCollection != null)
                        {
                            persistenceCollection.Add(cDCustomerTypeView);
                        }

                    }
                }
            }
            else
            {
                // Negative handles, such as the auto filter row's, carry no record, so the dialog
                // opens only for data rows.
                if (GridView.FocusedRowHandle > -1)
                {
                    SYSATIX.Entity.CDCustomerTypeView cDCustomerTypeView = GridView.GetRow(GridView.FocusedRowHandle) as SYSATIX.Entity.CDCustomerTypeView;

                    ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDCustomerTypeView), cDCustomerTypeView);
                }
            }
        }

        #region 对象属性
        #endregion

        #region 对象方法
        #endregion
    }
}
