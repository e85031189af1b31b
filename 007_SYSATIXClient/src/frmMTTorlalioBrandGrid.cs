/*
 * Shows MTTorlalioBrand records in a DevExpress grid with seven columns, on top of the TableEdite
 * base form. The constructor builds the controls, then sets CollectionType so the base can create
 * the collection bound to the grid. OnLoadEx hooks a double-click handler onto the grid once base
 * loading has run. The new, copy, delete and save toolbar buttons are tied to permission IDs
 * through AuthorizProvider.
 */
using SYSATIX.Entity;
using BRAMENEX.Entity;
using G2.Glob;
using ALLATRO.UI;
using ALLATRO.UI.Authorize;
using ALLATRO.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using G2.Session;
using ALLATRO.Persistence;
namespace SYSATIX.Client
{
	public class frmMTTorlalioBrandGrid : TableEdite
	{
		private System.ComponentModel.IContainer components = null;
		private bool enableEdit = false;

		public frmMTTorlalioBrandGrid()
		{
			// This must run first, because it creates gridControl and gridView and hands them to
			// the base through GridControl and MainView.
			InitializeComponent();
            // The base class uses this type to build the collection bound to the grid; it must
            // match the MTTorlalioBrand rows the columns bind to by field name.
            CollectionType = typeof(ALLATRO.Persistence.PersistenceCollection<MTTorlalioBrand>);
		}

		#region "属性"

		public bool EnableEdit
		{
			get { return enableEdit; }
			set { enableEdit = value; }
		}

		#endregion

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // This is attached after base.OnLoadEx so the base finishes loading first. Each call
            // to OnLoadEx adds one more subscription.
            gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is the container that the BarItemAuthorizable objects were created
                // with, so disposing it disposes them too.
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMTTorlalioBrandTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioBrandTorlalioBrand = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolMTTorlalioBrandDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioBrandDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.gcolMTTorlalioBrandRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioBrandRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.gcolMTTorlalioBrandCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioBrandCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolMTTorlalioBrandCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioBrandCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcolMTTorlalioBrandLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioBrandLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolMTTorlalioBrandLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioBrandLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barItemAuthorizable4New = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizableCopy = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Delete = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Edit = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandTorlalioBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandLastUpdateDatetime)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Size = new System.Drawing.Size(580, 32);
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(576, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Location = new System.Drawing.Point(0, 57);
            this.panelControl2.Size = new System.Drawing.Size(580, 343);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(2, 316);
            this.panel1.Size = new System.Drawing.Size(576, 25);
            // 
            // gridControl
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridControl, false);
            this.AuthorizProvider.SetDescription(this.gridControl, "");
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl.EmbeddedNavigator
            // 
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
            this.AuthorizProvider.SetID(this.gridControl, "F94F5244-3D40-4A6B-8078-BBEB4B82EF11");
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.AuthorizProvider.SetParent(this.gridControl, "");
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemMTTorlalioBrandTorlalioBrand,
            this.repositoryitemMTTorlalioBrandDescription,
            this.repositoryitemMTTorlalioBrandRemark,
            this.repositoryitemMTTorlalioBrandCreateUser,
            this.repositoryitemMTTorlalioBrandCreateDatetime,
            this.repositoryitemMTTorlalioBrandLastUpdateUser,
            this.repositoryitemMTTorlalioBrandLastUpdateDatetime});
            this.gridControl.Size = new System.Drawing.Size(576, 314);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioBrandTorlalioBrand,
            this.gcolMTTorlalioBrandDescription,
            this.gcolMTTorlalioBrandRemark,
            this.gcolMTTorlalioBrandCreateUser,
            this.gcolMTTorlalioBrandCreateDatetime,
            this.gcolMTTorlalioBrandLastUpdateUser,
            this.gcolMTTorlalioBrandLastUpdateDatetime});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.ShowDetailTabs = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcolMTTorlalioBrandTorlalioBrand
            // 
            this.gcolMTTorlalioBrandTorlalioBrand.Caption = "品牌";
            this.gcolMTTorlalioBrandTorlalioBrand.ColumnEdit = this.repositoryitemMTTorlalioBrandTorlalioBrand;
            this.gcolMTTorlalioBrandTorlalioBrand.FieldName = "TorlalioBrand";
            this.gcolMTTorlalioBrandTorlalioBrand.Name = "gcolMTTorlalioBrandTorlalioBrand";
            this.gcolMTTorlalioBrandTorlalioBrand.Visible = true;
            this.gcolMTTorlalioBrandTorlalioBrand.VisibleIndex = 0;
            // 
            // repositoryitemMTTorlalioBrandTorlalioBrand
            // 
            this.repositoryitemMTTorlalioBrandTorlalioBrand.AutoHeight = false;
            this.repositoryitemMTTorlalioBrandTorlalioBrand.Name = "repositoryitemMTTorlalioBrandTorlalioBrand";
            // 
            // gcolMTTorlalioBrandDescription
            // 
            this.gcolMTTorlalioBrandDescription.Caption = "描述";
            this.gcolMTTorlalioBrandDescription.ColumnEdit = this.repositoryitemMTTorlalioBrandDescription;
            this.gcolMTTorlalioBrandDescription.FieldName = "Description";
            this.gcolMTTorlalioBrandDescription.Name = "gcolMTTorlalioBrandDescription";
            this.gcolMTTorlalioBrandDescription.Visible = true;
            this.gcolMTTorlalioBrandDescription.VisibleIndex = 1;
            // 
            // repositoryitemMTTorlalioBrandDescription
            // 
            this.repositoryitemMTTorlalioBrandDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioBrandDescription.Name = "repositoryitemMTTorlalioBrandDescription";
            // 
            // gcolMTTorlalioBrandRemark
            // 
            this.gcolMTTorlalioBrandRemark.Caption = "备注";
            this.gcolMTTorlalioBrandRemark.ColumnEdit = this.repositoryitemMTTorlalioBrandRemark;
            this.gcolMTTorlalioBrandRemark.FieldName = "Remark";
            this.gcolMTTorlalioBrandRemark.Name = "gcolMTTorlalioBrandRemark";
            this.gcolMTTorlalioBrandRemark.Visible = true;
            this.gcolMTTorlalioBrandRemark.VisibleIndex = 2;
            // 
            // repositoryitemMTTorlalioBrandRemark
            // 
            this.repositoryitemMTTorlalioBrandRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioBrandRemark.Name = "repositoryitemMTTorlalioBrandRemark";
            // 
            // gcolMTTorlalioBrandCreateUser
            // 
            this.gcolMTTorlalioBrandCreateUser.Caption = "创建用户";
            this.gcolMTTorlalioBrandCreateUser.ColumnEdit = this.repositoryitemMTTorlalioBrandCreateUser;
            this.gcolMTTorlalioBrandCreateUser.FieldName = "CreateUser";
            this.gcolMTTorlalioBrandCreateUser.Name = "gcolMTTorlalioBrandCreateUser";
            this.gcolMTTorlalioBrandCreateUser.Visible = true;
            this.gcolMTTorlalioBrandCreateUser.VisibleIndex = 3;
            // 
            // repositoryitemMTTorlalioBrandCreateUser
            // 
            this.repositoryitemMTTorlalioBrandCreateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioBrandCreateUser.Name = "repositoryitemMTTorlalioBrandCreateUser";
            // 
            // gcolMTTorlalioBrandCreateDatetime
            // 
            this.gcolMTTorlalioBrandCreateDatetime.Caption = "创建日期";
            this.gcolMTTorlalioBrandCreateDatetime.ColumnEdit = this.repositoryitemMTTorlalioBrandCreateDatetime;
            this.gcolMTTorlalioBrandCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMTTorlalioBrandCreateDatetime.Name = "gcolMTTorlalioBrandCreateDatetime";
            this.gcolMTTorlalioBrandCreateDatetime.Visible = true;
            this.gcolMTTorlalioBrandCreateDatetime.VisibleIndex = 4;
            // 
            // repositoryitemMTTorlalioBrandCreateDatetime
            // 
            this.repositoryitemMTTorlalioBrandCreateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioBrandCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioBrandCreateDatetime.Name = "repositoryitemMTTorlalioBrandCreateDatetime";
            // 
            // gcolMTTorlalioBrandLastUpdateUser
            // 
            this.gcolMTTorlalioBrandLastUpdateUser.Caption = "修改用户";
            this.gcolMTTorlalioBrandLastUpdateUser.ColumnEdit = this.repositoryitemMTTorlalioBrandLastUpdateUser;
            this.gcolMTTorlalioBrandLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMTTorlalioBrandLastUpdateUser.Name = "gcolMTTorlalioBrandLastUpdateUser";
            this.gcolMTTorlalioBrandLastUpdateUser.Visible = true;
            this.gcolMTTorlalioBrandLastUpdateUser.VisibleIndex = 5;
            // 
            // repositoryitemMTTorlalioBrandLastUpdateUser
            // 
            this.repositoryitemMTTorlalioBrandLastUpdateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioBrandLastUpdateUser.Name = "repositoryitemMTTorlalioBrandLastUpdateUser";
            // 
            // gcolMTTorlalioBrandLastUpdateDatetime
            // 
            this.gcolMTTorlalioBrandLastUpdateDatetime.Caption = "修改日期";
            this.gcolMTTorlalioBrandLastUpdateDatetime.ColumnEdit = this.repositoryitemMTTorlalioBrandLastUpdateDatetime;
            this.gcolMTTorlalioBrandLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMTTorlalioBrandLastUpdateDatetime.Name = "gcolMTTorlalioBrandLastUpdateDatetime";
            this.gcolMTTorlalioBrandLastUpdateDatetime.Visible = true;
            this.gcolMTTorlalioBrandLastUpdateDatetime.VisibleIndex = 6;
            // 
            // repositoryitemMTTorlalioBrandLastUpdateDatetime
            // 
            this.repositoryitemMTTorlalioBrandLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioBrandLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioBrandLastUpdateDatetime.Name = "repositoryitemMTTorlalioBrandLastUpdateDatetime";
            // 
            // barItemAuthorizable4New
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4New, true);
            this.barItemAuthorizable4New.BarItem = this.bbiNew;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizable4New, "新增产品牌");
            this.barItemAuthorizable4New.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizable4New, "5D2DB05A-054E-48B4-ADE8-5237BFE53B0E");
            this.AuthorizProvider.SetParent(this.barItemAuthorizable4New, "6C884D29-03CF-4EFF-B749-A91841950295");
            this.barItemAuthorizable4New.ReadOnly = false;
            this.barItemAuthorizable4New.RightEnable = true;
            // 
            // barItemAuthorizableCopy
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizableCopy, true);
            this.barItemAuthorizableCopy.BarItem = this.bbiCopy;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizableCopy, "新增产品牌");
            this.barItemAuthorizableCopy.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizableCopy, "5D2DB05A-054E-48B4-ADE8-5237BFE53B0E");
            this.AuthorizProvider.SetParent(this.barItemAuthorizableCopy, "6C884D29-03CF-4EFF-B749-A91841950295");
            this.barItemAuthorizableCopy.ReadOnly = false;
            this.barItemAuthorizableCopy.RightEnable = true;
            // 
            // barItemAuthorizable4Delete
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Delete, true);
            this.barItemAuthorizable4Delete.BarItem = this.bbiDelete;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizable4Delete, "删除产品品牌");
            this.barItemAuthorizable4Delete.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizable4Delete, "FE1E6ABD-C0D6-46B1-B5D7-19200D3402D3");
            this.AuthorizProvider.SetParent(this.barItemAuthorizable4Delete, "6C884D29-03CF-4EFF-B749-A91841950295");
            this.barItemAuthorizable4Delete.ReadOnly = false;
            this.barItemAuthorizable4Delete.RightEnable = true;
            // 
            // barItemAuthorizable4Edit
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Edit, true);
            this.barItemAuthorizable4Edit.BarItem = this.bbiSave;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizable4Edit, "产品品牌维护");
            this.barItemAuthorizable4Edit.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizable4Edit, "EC8561FE-2DAE-4B51-886B-FA0465DBB8E3");
            this.AuthorizProvider.SetParent(this.barItemAuthorizable4Edit, "6C884D29-03CF-4EFF-B749-A91841950295");
            this.barItemAuthorizable4Edit.ReadOnly = false;
            this.barItemAuthorizable4Edit.RightEnable = true;
            // 
            // frmMTTorlalioBrandGrid
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.GridControl = this.gridControl;
            this.AuthorizProvider.SetID(this, "E50FFE70-FEB7-4CA7-BF01-3EDED23D4249");
            this.MainView = this.gridView;
            this.Name = "frmMTTorlalioBrandGrid";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "摩托车品牌列表";
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandTorlalioBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioBrandLastUpdateDatetime)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// These fields are assigned only in InitializeComponent. Each column's FieldName must
        /// match a MTTorlalioBrand property name, or that column stays empty.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioBrandTorlalioBrand;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioBrandTorlalioBrand;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioBrandDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioBrandDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioBrandRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioBrandRemark;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioBrandCreateUser;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioBrandCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioBrandCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioBrandCreateDatetime;
		private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioBrandLastUpdateUser;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioBrandLastUpdateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioBrandLastUpdateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioBrandLastUpdateDatetime;
      private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4New;
      /// <summary>
      /// The copy item uses the same ID and description as the new item, so permission grants or
      /// denies both together.
      /// </summary>
      private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizableCopy;
      private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4Delete;
      private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4Edit;
    }
}
