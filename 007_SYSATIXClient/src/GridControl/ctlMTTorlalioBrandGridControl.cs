/*
 * A Windows Forms user control that lists brand records in a DevExpress grid with seven bound
 * columns, from the brand name through the last update date. InitializeComponent builds the grid,
 * its view, its columns and their editors. OnLoadEx then attaches a double-click handler that
 * opens the detail form. On an empty grid it opens the form with a new record and appends the
 * record once the form returns OK; otherwise it opens the form for the focused row.
 */
using System;

using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;

using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ALLATRO.Persistence;
using ALLATRO.UI.Controls;




using SYSATIX.Entity;




using BRAMENEX.Entity;


using DevExpress.XtraGrid.Columns;
namespace SYSATIX.Client.GridControl
{
    public class ctlMTTorlalioBrandGridControl : ALLATRO.UI.Controls.UserControl
    {  
    
        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioBrandTorlalioBrand;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioBrandDescription;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioBrandRemark;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioBrandCreateUser;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioBrandCreateDatetime;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioBrandLastUpdateUser;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioBrandLastUpdateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioBrandTorlalioBrand;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioBrandDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioBrandRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioBrandCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioBrandCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioBrandLastUpdateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioBrandLastUpdateDatetime;
        private bool enableEdit;
        private System.ComponentModel.IContainer components = null;

        public ctlMTTorlalioBrandGridControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The BeginInit and EndInit calls bracket the setup, so the grid and its editors apply
        /// their settings as one batch. Each column's VisibleIndex (1 to 7) sets its left-to-right
        /// order, and FieldName must match a property name on the bound records.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMTTorlalioBrandGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMTTorlalioBrandTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioBrandDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioBrandRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioBrandCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioBrandCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioBrandLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioBrandLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioBrandTorlalioBrand = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioBrandDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTTorlalioBrandRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTTorlalioBrandCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioBrandCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTTorlalioBrandLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioBrandLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandTorlalioBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandLastUpdateDatetime)).BeginInit();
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
            this.repositoryitemMTTorlalioBrandTorlalioBrand,
            this.repositoryitemMTTorlalioBrandDescription,
            this.repositoryitemMTTorlalioBrandRemark,
            this.repositoryitemMTTorlalioBrandCreateUser,
            this.repositoryitemMTTorlalioBrandCreateDatetime,
            this.repositoryitemMTTorlalioBrandLastUpdateUser,
            this.repositoryitemMTTorlalioBrandLastUpdateDatetime});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioBrandTorlalioBrand,
            this.gcolMTTorlalioBrandDescription,
            this.gcolMTTorlalioBrandRemark,
            this.gcolMTTorlalioBrandCreateUser,
            this.gcolMTTorlalioBrandCreateDatetime,
            this.gcolMTTorlalioBrandLastUpdateUser,
            this.gcolMTTorlalioBrandLastUpdateDatetime});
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
            // gcolMTTorlalioBrandTorlalioBrand
            // 
            this.gcolMTTorlalioBrandTorlalioBrand.Caption = "品牌";
            this.gcolMTTorlalioBrandTorlalioBrand.Name = "gcolMTTorlalioBrandTorlalioBrand";
            this.gcolMTTorlalioBrandTorlalioBrand.ColumnEdit = this.repositoryitemMTTorlalioBrandTorlalioBrand;
            this.gcolMTTorlalioBrandTorlalioBrand.Visible = true;
            this.gcolMTTorlalioBrandTorlalioBrand.FieldName = "TorlalioBrand";
            this.gcolMTTorlalioBrandTorlalioBrand.VisibleIndex = 1;
            // 
            // gcolMTTorlalioBrandDescription
            // 
            this.gcolMTTorlalioBrandDescription.Caption = "描述";
            this.gcolMTTorlalioBrandDescription.Name = "gcolMTTorlalioBrandDescription";
            this.gcolMTTorlalioBrandDescription.ColumnEdit = this.repositoryitemMTTorlalioBrandDescription;
            this.gcolMTTorlalioBrandDescription.Visible = true;
            this.gcolMTTorlalioBrandDescription.FieldName = "Description";
            this.gcolMTTorlalioBrandDescription.VisibleIndex = 2;
            // 
            // gcolMTTorlalioBrandRemark
            // 
            this.gcolMTTorlalioBrandRemark.Caption = "备注";
            this.gcolMTTorlalioBrandRemark.Name = "gcolMTTorlalioBrandRemark";
            this.gcolMTTorlalioBrandRemark.ColumnEdit = this.repositoryitemMTTorlalioBrandRemark;
            this.gcolMTTorlalioBrandRemark.Visible = true;
            this.gcolMTTorlalioBrandRemark.FieldName = "Remark";
            this.gcolMTTorlalioBrandRemark.VisibleIndex = 3;
            // 
            // gcolMTTorlalioBrandCreateUser
            // 
            this.gcolMTTorlalioBrandCreateUser.Caption = "创建用户";
            this.gcolMTTorlalioBrandCreateUser.Name = "gcolMTTorlalioBrandCreateUser";
            this.gcolMTTorlalioBrandCreateUser.ColumnEdit = this.repositoryitemMTTorlalioBrandCreateUser;
            this.gcolMTTorlalioBrandCreateUser.Visible = true;
            this.gcolMTTorlalioBrandCreateUser.FieldName = "CreateUser";
            this.gcolMTTorlalioBrandCreateUser.VisibleIndex = 4;
            // 
            // gcolMTTorlalioBrandCreateDatetime
            // 
            this.gcolMTTorlalioBrandCreateDatetime.Caption = "创建日期";
            this.gcolMTTorlalioBrandCreateDatetime.Name = "gcolMTTorlalioBrandCreateDatetime";
            this.gcolMTTorlalioBrandCreateDatetime.ColumnEdit = this.repositoryitemMTTorlalioBrandCreateDatetime;
            this.gcolMTTorlalioBrandCreateDatetime.Visible = true;
            this.gcolMTTorlalioBrandCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMTTorlalioBrandCreateDatetime.VisibleIndex = 5;
            // 
            // gcolMTTorlalioBrandLastUpdateUser
            // 
            this.gcolMTTorlalioBrandLastUpdateUser.Caption = "修改用户";
            this.gcolMTTorlalioBrandLastUpdateUser.Name = "gcolMTTorlalioBrandLastUpdateUser";
            this.gcolMTTorlalioBrandLastUpdateUser.ColumnEdit = this.repositoryitemMTTorlalioBrandLastUpdateUser;
            this.gcolMTTorlalioBrandLastUpdateUser.Visible = true;
            this.gcolMTTorlalioBrandLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMTTorlalioBrandLastUpdateUser.VisibleIndex = 6;
            // 
            // gcolMTTorlalioBrandLastUpdateDatetime
            // 
            this.gcolMTTorlalioBrandLastUpdateDatetime.Caption = "修改日期";
            this.gcolMTTorlalioBrandLastUpdateDatetime.Name = "gcolMTTorlalioBrandLastUpdateDatetime";
            this.gcolMTTorlalioBrandLastUpdateDatetime.ColumnEdit = this.repositoryitemMTTorlalioBrandLastUpdateDatetime;
            this.gcolMTTorlalioBrandLastUpdateDatetime.Visible = true;
            this.gcolMTTorlalioBrandLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMTTorlalioBrandLastUpdateDatetime.VisibleIndex = 7;
            this.repositoryitemMTTorlalioBrandTorlalioBrand.AutoHeight = false;
            this.repositoryitemMTTorlalioBrandTorlalioBrand.Name = "repositoryitemMTTorlalioBrandTorlalioBrand";
            this.repositoryitemMTTorlalioBrandDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioBrandDescription.Name = "repositoryitemMTTorlalioBrandDescription";
            this.repositoryitemMTTorlalioBrandRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioBrandRemark.Name = "repositoryitemMTTorlalioBrandRemark";
            this.repositoryitemMTTorlalioBrandCreateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioBrandCreateUser.Name = "repositoryitemMTTorlalioBrandCreateUser";
            this.repositoryitemMTTorlalioBrandCreateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioBrandCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioBrandCreateDatetime.Name = "repositoryitemMTTorlalioBrandCreateDatetime";
            this.repositoryitemMTTorlalioBrandLastUpdateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioBrandLastUpdateUser.Name = "repositoryitemMTTorlalioBrandLastUpdateUser";
            this.repositoryitemMTTorlalioBrandLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioBrandLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioBrandLastUpdateDatetime.Name = "repositoryitemMTTorlalioBrandLastUpdateDatetime";
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlMTTorlalioBrandGridControl";
            this.Text = "摩托车品牌列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandTorlalioBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandLastUpdateDatetime)).EndInit();
            this.ResumeLayout(false);
        }
        #region Public Properties


        public bool EnableEdit
        {
          get { return enableEdit; }
          set { enableEdit = value; }  
        }
        #endregion
         
         
        #region Protected Methods
        /// <summary>
        /// The handler is attached here, after the base load step, rather than in the constructor.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
           

        }
        #endregion
        #region Private Methods
        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // RowCount counts only the rows the view shows, so a filter typed in the auto filter
            // row that hides every row also leads to the new-record path.
            if (GridView.RowCount == 0)
            {
                MTTorlalioBrand mTTorlalioBrand = new MTTorlalioBrand();
               
                if (ShowDialogEx(typeof(SYSATIX.Client.Detail.frmMTTorlalioBrand), new object[] { mTTorlalioBrand }) == System.Windows.Forms.DialogResult.OK)
                {
                    // The new record is added only when the grid is bound to this collection type.
                    // With any other data source, the record filled in by the form is not added to
                    // the grid even after OK.
                    if (GridControl.DataSource is PersistenceCollection<MTTorlalioBrand>)
                    {

                        PersistenceCollection<MTTorlalioBrand> mTTorlalioBrands = (PersistenceCollection<MTTorlalioBrand>)GridControl.DataSource;
                        if (mTTorlalioBrands != null)
                        {
                            mTTorlalioBrands.Add(mTTorlalioBrand);
                        }
                    }
                }
            }

            else
            {
                // A negative handle, such as the auto filter row's, opens nothing.
                if (GridView.FocusedRowHandle > -1)
                {
                    // The dialog receives null if the row object is not an MTTorlalioBrand.
                    MTTorlalioBrand mTTorlalioBrand = GridView.GetRow(GridView.FocusedRowHandle) as MTTorlalioBrand;
                    // The form's result is not checked, so nothing in the grid is changed here.
                    ShowDialogEx(typeof(SYSATIX.Client.Detail.frmMTTorlalioBrand), new object[] { mTTorlalioBrand });
                }

            }
           
        }
        #endregion
    }
}
