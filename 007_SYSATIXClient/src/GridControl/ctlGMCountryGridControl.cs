/*
 * Shows GMCountry records in a DevExpress grid with seven read-only-styled columns, each bound by
 * FieldName to a GMCountry property, with most navigator buttons hidden and an auto-filter row
 * shown. The data source is assigned outside this control. On load, a double-click handler is
 * attached to open the frmGMCountry dialog. On an empty grid it creates a new country; otherwise
 * it opens the focused row's country.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using CD.Common;
using SYSATIX.Client.Detail;
namespace SYSATIX.Client.GridControl
{
    public class ctlGMCountryGridControl : ALLATRO.UI.Controls.UserControl
    {
        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCountryCountry;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCountryFullName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCountryFullName_EN;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCountryShortName_EN;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCountryISOCountryCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCountryOverview;
        public DevExpress.XtraGrid.Columns.GridColumn gcolGMCountryMapIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCountryCountry;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMCountryFullName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMCountryFullName_EN;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMCountryShortName_EN;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCountryISOCountryCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMCountryOverview;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMCountryMapIndex;

        private bool enableEdit = false;

        private System.ComponentModel.IContainer components = null;

        public ctlGMCountryGridControl()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Each column's ColumnEdit points to a repository item that is also registered in
        /// GridControl.RepositoryItems. The BeginInit calls are closed by the matching EndInit
        /// calls at the end. FieldName values must match GMCountry property names, or the cells
        /// stay blank.
        /// </summary>
        protected virtual void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlGMCountryGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolGMCountryCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMCountryFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMCountryFullName_EN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMCountryShortName_EN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMCountryISOCountryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMCountryOverview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMCountryMapIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemGMCountryCountry = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMCountryFullName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMCountryFullName_EN = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMCountryShortName_EN = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMCountryISOCountryCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMCountryOverview = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemGMCountryMapIndex = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCountryCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCountryFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCountryFullName_EN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCountryShortName_EN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCountryISOCountryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCountryOverview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCountryMapIndex)).BeginInit();
            this.SuspendLayout();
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
            this.repositoryitemGMCountryCountry,
            this.repositoryitemGMCountryFullName,
            this.repositoryitemGMCountryFullName_EN,
            this.repositoryitemGMCountryShortName_EN,
            this.repositoryitemGMCountryISOCountryCode,
            this.repositoryitemGMCountryOverview,
            this.repositoryitemGMCountryMapIndex});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolGMCountryCountry,
            this.gcolGMCountryFullName,
            this.gcolGMCountryFullName_EN,
            this.gcolGMCountryShortName_EN,
            this.gcolGMCountryISOCountryCode,
            this.gcolGMCountryOverview,
            this.gcolGMCountryMapIndex});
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
            this.gcolGMCountryCountry.Caption = "国家";
            this.gcolGMCountryCountry.Name = "gcolGMCountryCountry";
            this.gcolGMCountryCountry.ColumnEdit = this.repositoryitemGMCountryCountry;
            this.gcolGMCountryCountry.Visible = true;
            this.gcolGMCountryCountry.FieldName = "Country";
            this.gcolGMCountryCountry.VisibleIndex = 1;
            this.gcolGMCountryFullName.Caption = "全称";
            this.gcolGMCountryFullName.Name = "gcolGMCountryFullName";
            this.gcolGMCountryFullName.ColumnEdit = this.repositoryitemGMCountryFullName;
            this.gcolGMCountryFullName.Visible = true;
            this.gcolGMCountryFullName.FieldName = "FullName";
            this.gcolGMCountryFullName.VisibleIndex = 2;
            this.gcolGMCountryFullName_EN.Caption = "英文名称";
            this.gcolGMCountryFullName_EN.Name = "gcolGMCountryFullName_EN";
            this.gcolGMCountryFullName_EN.ColumnEdit = this.repositoryitemGMCountryFullName_EN;
            this.gcolGMCountryFullName_EN.Visible = true;
            this.gcolGMCountryFullName_EN.FieldName = "FullName_EN";
            this.gcolGMCountryFullName_EN.VisibleIndex = 3;
            this.gcolGMCountryShortName_EN.Caption = "英文简称";
            this.gcolGMCountryShortName_EN.Name = "gcolGMCountryShortName_EN";
            this.gcolGMCountryShortName_EN.ColumnEdit = this.repositoryitemGMCountryShortName_EN;
            this.gcolGMCountryShortName_EN.Visible = true;
            this.gcolGMCountryShortName_EN.FieldName = "ShortName_EN";
            this.gcolGMCountryShortName_EN.VisibleIndex = 4;
            this.gcolGMCountryISOCountryCode.Caption = "国际代码";
            this.gcolGMCountryISOCountryCode.Name = "gcolGMCountryISOCountryCode";
            this.gcolGMCountryISOCountryCode.ColumnEdit = this.repositoryitemGMCountryISOCountryCode;
            this.gcolGMCountryISOCountryCode.Visible = true;
            this.gcolGMCountryISOCountryCode.FieldName = "ISOCountryCode";
            this.gcolGMCountryISOCountryCode.VisibleIndex = 5;
            this.gcolGMCountryOverview.Caption = "概述";
            this.gcolGMCountryOverview.Name = "gcolGMCountryOverview";
            this.gcolGMCountryOverview.ColumnEdit = this.repositoryitemGMCountryOverview;
            this.gcolGMCountryOverview.Visible = true;
            this.gcolGMCountryOverview.FieldName = "Overview";
            this.gcolGMCountryOverview.VisibleIndex = 6;
            this.gcolGMCountryMapIndex.Caption = "地图索引";
            this.gcolGMCountryMapIndex.Name = "gcolGMCountryMapIndex";
            this.gcolGMCountryMapIndex.ColumnEdit = this.repositoryitemGMCountryMapIndex;
            this.gcolGMCountryMapIndex.Visible = true;
            this.gcolGMCountryMapIndex.FieldName = "MapIndex";
            this.gcolGMCountryMapIndex.VisibleIndex = 7;
            this.repositoryitemGMCountryCountry.AutoHeight = false;
            this.repositoryitemGMCountryCountry.Name = "repositoryitemGMCountryCountry";

            this.repositoryitemGMCountryFullName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMCountryFullName.Name = "repositoryitemGMCountryFullName";
            this.repositoryitemGMCountryFullName_EN.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMCountryFullName_EN.Name = "repositoryitemGMCountryFullName_EN";
            this.repositoryitemGMCountryShortName_EN.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMCountryShortName_EN.Name = "repositoryitemGMCountryShortName_EN";
            this.repositoryitemGMCountryISOCountryCode.AutoHeight = false;
            this.repositoryitemGMCountryISOCountryCode.Name = "repositoryitemGMCountryISOCountryCode";
            this.repositoryitemGMCountryOverview.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMCountryOverview.Name = "repositoryitemGMCountryOverview";
            this.repositoryitemGMCountryMapIndex.AutoHeight = false;
            this.repositoryitemGMCountryMapIndex.Name = "repositoryitemGMCountryMapIndex";
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");



            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlGMCountryGridControl";
            this.Text = "国家列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCountryCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCountryFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCountryFullName_EN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCountryShortName_EN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCountryISOCountryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCountryOverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMCountryMapIndex)).EndInit();
            this.ResumeLayout(false);

        }
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);



            // The handler is attached only here, after the base load logic, so double-click does
            // nothing before the control loads.
            this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // With no rows shown there is nothing to edit, so a double-click starts creating a new
            // entity instead.
            if (this.GridView.RowCount <= 0)
            {
                GMCountry entity = new GMCountry();
                if (this.ShowDialogEx(typeof(frmGMCountry), entity) == DialogResult.OK)
                {

                    // The new entity joins the grid only when the data source is a
                    // PersistenceCollection<GMCountry>. Otherwise the dialog result has no visible
                    // effect.
                    PersistenceCollection<GMCountry> entities = this.GridControl.DataSource as PersistenceCollection<GMCountry>;
                    if (entities != null)
                        entities.Add(entity);
                }
            }
            else if (this.GridView.FocusedRowHandle > -1)
            {
                GMCountry entity = this.GridView.GetRow(this.GridView.FocusedRowHandle) as GMCountry;
                // The dialog receives the bound row object itself, and its DialogResult is ignored
                // here.
                this.ShowDialogEx(typeof(frmGMCountry), entity);
            }

        }







    }
}
