/*
 * Lists area records in a DevExpress grid whose four columns bind to the Area, Province, AreaCode
 * and Overview properties of each row. Loading hooks the grid's double-click and fills the
 * province lookup editor through GMProvinceProvider. A double-click opens the frmGMArea dialog,
 * for a new GMArea when the grid is empty and otherwise for the focused row. InitializeComponent
 * must run first, because the load step uses the grid and editors it creates.
 */
#region

using System;
using SYSATIX.Client.Detail;
using SYSATIX.Client.Provider;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ALLATRO.Persistence;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using TextEdit = DevExpress.XtraEditors.TextEdit;

#endregion

namespace SYSATIX.Client.GridControl
{
    /// <summary>
    /// 功能：地区管理列表
    /// </summary>
    public class ctlGMAreaGridControl : ALLATRO.UI.Controls.UserControl
    {
        #region 属性
        private bool enableEdit = false;
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        #endregion
        #region Override Method

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            //注册双击事件，弹出详细框
            GridControl.DoubleClick += (GridControl_DoubleClick);

            //绑定LookUp类型的数据源
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(GMProvinceProvider), this.repositoryitemGMAreaProvince, true, false);
        }

        /// <summary>
        /// A new area joins the grid only when the dialog returns OK and the data source is a
        /// PersistenceCollection&lt;GMArea&gt;; with any other source the new object is dropped.
        /// </summary>
        void GridControl_DoubleClick(object sender, EventArgs e)
        {
            GMArea area;
            if (GridView.RowCount == 0)
            {//第一条
                area = new GMArea();
                if (ShowDialogEx(typeof(frmGMArea), area) == System.Windows.Forms.DialogResult.OK)
                {
                    PersistenceCollection<GMArea> collection = GridControl.DataSource as PersistenceCollection<GMArea>;
                    if (collection != null)
                        collection.Add(area);
                }
            }
            else
                if (GridView.FocusedRowHandle > -1)
                {
                    // Reached only for a focused handle above -1, so having no focused row or
                    // focusing a group row (both negative handles) opens nothing.
                    area = GridView.GetRow(GridView.FocusedRowHandle) as GMArea;
                    ShowDialogEx(typeof(frmGMArea), area);
                }
        }
        #endregion
        #region 设计器窗体

        public ctlGMAreaGridControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BeginInit and EndInit bracket the setup so the grid, view and editors apply their
        /// settings together once every property is set.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlGMAreaGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolGMAreaArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMAreaProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMAreaAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMAreaOverview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemGMAreaArea = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMAreaProvince = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemGMAreaAreaCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMAreaOverview = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMAreaArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMAreaProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMAreaAreaCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMAreaOverview)).BeginInit();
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
            this.GridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Near;
            this.GridControl.Location = new System.Drawing.Point(0, 22);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemGMAreaArea,
            this.repositoryitemGMAreaProvince,
            this.repositoryitemGMAreaAreaCode,
            this.repositoryitemGMAreaOverview});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolGMAreaArea,
            this.gcolGMAreaProvince,
            this.gcolGMAreaAreaCode,
            this.gcolGMAreaOverview});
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
            // gcolGMAreaArea
            // 
            this.gcolGMAreaArea.Caption = "地区";
            this.gcolGMAreaArea.Name = "gcolGMAreaArea";
            this.gcolGMAreaArea.ColumnEdit = this.repositoryitemGMAreaArea;
            this.gcolGMAreaArea.Visible = true;
            this.gcolGMAreaArea.FieldName = "Area";
            this.gcolGMAreaArea.VisibleIndex = 1;
            // 
            // gcolGMAreaProvince
            // 
            this.gcolGMAreaProvince.Caption = "省市";
            this.gcolGMAreaProvince.Name = "gcolGMAreaProvince";
            this.gcolGMAreaProvince.ColumnEdit = this.repositoryitemGMAreaProvince;
            this.gcolGMAreaProvince.Visible = true;
            this.gcolGMAreaProvince.FieldName = "Province";
            this.gcolGMAreaProvince.VisibleIndex = 2;
            // 
            // gcolGMAreaAreaCode
            // 
            this.gcolGMAreaAreaCode.Caption = "行政编码";
            this.gcolGMAreaAreaCode.Name = "gcolGMAreaAreaCode";
            this.gcolGMAreaAreaCode.ColumnEdit = this.repositoryitemGMAreaAreaCode;
            this.gcolGMAreaAreaCode.Visible = true;
            this.gcolGMAreaAreaCode.FieldName = "AreaCode";
            this.gcolGMAreaAreaCode.VisibleIndex = 3;
            // 
            // gcolGMAreaOverview
            // 
            this.gcolGMAreaOverview.Caption = "概述";
            this.gcolGMAreaOverview.Name = "gcolGMAreaOverview";
            this.gcolGMAreaOverview.ColumnEdit = this.repositoryitemGMAreaOverview;
            this.gcolGMAreaOverview.Visible = true;
            this.gcolGMAreaOverview.FieldName = "Overview";
            this.gcolGMAreaOverview.VisibleIndex = 4;
            // 
            // repositoryitemGMAreaArea
            // 
            this.repositoryitemGMAreaArea.AutoHeight = false;
            this.repositoryitemGMAreaArea.Name = "repositoryitemGMAreaArea";
            // 
            // repositoryitemGMAreaProvince
            // 
            this.repositoryitemGMAreaProvince.AutoHeight = false;
            this.repositoryitemGMAreaProvince.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMAreaProvince.Name = "repositoryitemGMAreaProvince";
            this.repositoryitemGMAreaProvince.NullText = "";
            // 
            // repositoryitemGMAreaAreaCode
            // 
            this.repositoryitemGMAreaAreaCode.AutoHeight = false;
            this.repositoryitemGMAreaAreaCode.Name = "repositoryitemGMAreaAreaCode";
            // 
            // repositoryitemGMAreaOverview
            // 
            this.repositoryitemGMAreaOverview.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMAreaOverview.Name = "repositoryitemGMAreaOverview";
            // 
            // ctlGMAreaGridControl
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this, false);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this, "查看");
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this, "");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlGMAreaGridControl";
            this.Text = "地区列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMAreaArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMAreaProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMAreaAreaCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMAreaOverview)).EndInit();
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;
        #endregion

        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMAreaArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemGMAreaProvince;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMAreaAreaCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMAreaOverview;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMAreaArea;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMAreaProvince;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMAreaAreaCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMAreaOverview;
    }
}
