/*
 * Lists motorcycle colour records (MTTorlalioColor) in a DevExpress grid on the TableEdite base
 * form. Its columns bind by field name to colour code, colour, and the creating and modifying user
 * and time. The constructor builds the grid and sets CollectionType. AfterInitializeComponent
 * creates five BarItemAuthorizable wrappers that tie the base toolbar items bbiSave, bbiNew,
 * bbiCopy, bbiOpen and bbiDelete to permission IDs. These form a tree under the form's own ID,
 * matching the class and field attributes. OnLoadEx attaches a grid double-click handler after the
 * base load.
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
    /// 摩托车颜色列表
    /// </summary>

    [Authorizable(true, Description = "摩托车颜色定义", ID = "9DD6C69A-8F79-403C-A18D-9E9C998AF84E", Parent = "6507C792-CCEF-40BB-9FE1-A6270673C514")]
    [LayoutModelable(true, Description = "摩托车颜色列表", ID = "CB9EE365-DC79-4B90-9A74-8FC8472BB0E1")]
    public class frmMTTorlalioColorGrid : TableEdite
    {
        /// <summary>
        /// Save's ID is the Parent of the New, Delete, copy and Edit entries, so it is the middle
        /// node between the form and each action permission.
        /// </summary>
        [Authorizable(true, Description = "数据维护", ID = "058AF939-0332-457E-9766-785F48904EE9", Parent = "9DD6C69A-8F79-403C-A18D-9E9C998AF84E")]
        private BarItemAuthorizable barItemAuthorizable4Save;
        [Authorizable(true, Description = "新增", ID = "1C3DE2FC-A7A2-4CDB-A1B6-ACD32EAADC04", Parent = "058AF939-0332-457E-9766-785F48904EE9")]
        private BarItemAuthorizable barItemAuthorizable4New;
        [Authorizable(true, Description = "删除", ID = "390337C8-8C2D-476C-86A4-318D32DEFDEF", Parent = "058AF939-0332-457E-9766-785F48904EE9")]
        private BarItemAuthorizable barItemAuthorizable4Delte;
        /// <summary>
        /// Shares New's ID and description, so copy-add and new are always granted or denied
        /// together under one permission.
        /// </summary>
        [Authorizable(true, Description = "新增", ID = "1C3DE2FC-A7A2-4CDB-A1B6-ACD32EAADC04", Parent = "058AF939-0332-457E-9766-785F48904EE9")]
        private BarItemAuthorizable barItemAuthorizableCopyAdd;
        [Authorizable(true, Description = "修改", ID = "934DBAC1-F84C-4B92-BCE4-78C6B1FC02F8", Parent = "058AF939-0332-457E-9766-785F48904EE9")]
        private BarItemAuthorizable barItemAuthorizable4Edit;

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorColorCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorTorlalioColor;
        /// <summary>
        /// Audit columns: the two date-time ones use DateEdit editors with a combo button, and the
        /// two user ones use plain text editors.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorCreateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorLastUpdateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorLastUpdateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioColorColorCode;
        /// <summary>
        /// The colour column uses an MRU edit, which offers recently entered values in a drop-down.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioColorTorlalioColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioColorCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioColorCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioColorLastUpdateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioColorLastUpdateDatetime;

        /// <summary>
        /// 初始化方法
        /// </summary>
        protected override void AfterInitializeComponent()
        {
            this.barItemAuthorizable4New = new BarItemAuthorizable();
            this.barItemAuthorizable4Edit = new BarItemAuthorizable();
            this.barItemAuthorizable4Save = new BarItemAuthorizable();
            this.barItemAuthorizable4Delte = new BarItemAuthorizable();
            this.barItemAuthorizableCopyAdd = new BarItemAuthorizable();

            AuthorizProvider.SetAuthorizable(this, true);
            AuthorizProvider.SetDescription(this, "摩托车颜色定义");
            AuthorizProvider.SetID(this, "9DD6C69A-8F79-403C-A18D-9E9C998AF84E");
            AuthorizProvider.SetParent(this, "6507C792-CCEF-40BB-9FE1-A6270673C514");

            AuthorizProvider.SetAuthorizable(barItemAuthorizable4Save, true);
            this.barItemAuthorizable4Save.BarItem = bbiSave;
            AuthorizProvider.SetDescription(barItemAuthorizable4Save, "数据维护");
            this.barItemAuthorizable4Save.Enabled = true;
            AuthorizProvider.SetID(barItemAuthorizable4Save, "058AF939-0332-457E-9766-785F48904EE9");
            AuthorizProvider.SetParent(barItemAuthorizable4Save, "9DD6C69A-8F79-403C-A18D-9E9C998AF84E");

            // 
            // barItemAuthorizable4New
            // 
            AuthorizProvider.SetAuthorizable(barItemAuthorizable4New, true);
            this.barItemAuthorizable4New.BarItem = bbiNew;
            AuthorizProvider.SetDescription(barItemAuthorizable4New, "新增");
            AuthorizProvider.SetID(barItemAuthorizable4New, "1C3DE2FC-A7A2-4CDB-A1B6-ACD32EAADC04");
            AuthorizProvider.SetParent(barItemAuthorizable4New, "058AF939-0332-457E-9766-785F48904EE9");

            // 
            // barItemAuthorizableCopyAdd
            // 
            AuthorizProvider.SetAuthorizable(this.barItemAuthorizableCopyAdd, true);
            this.barItemAuthorizableCopyAdd.BarItem = this.bbiCopy;
            AuthorizProvider.SetDescription(this.barItemAuthorizableCopyAdd, "新增");
            AuthorizProvider.SetID(this.barItemAuthorizableCopyAdd, "1C3DE2FC-A7A2-4CDB-A1B6-ACD32EAADC04");
            AuthorizProvider.SetParent(this.barItemAuthorizableCopyAdd, "058AF939-0332-457E-9766-785F48904EE9");

            // 
            // barItemAuthorizable4Edit
            // 
            AuthorizProvider.SetAuthorizable(barItemAuthorizable4Edit, true);
            this.barItemAuthorizable4Edit.BarItem = bbiOpen;
            AuthorizProvider.SetDescription(barItemAuthorizable4Edit, "修改");
            AuthorizProvider.SetID(barItemAuthorizable4Edit, "934DBAC1-F84C-4B92-BCE4-78C6B1FC02F8");
            AuthorizProvider.SetParent(barItemAuthorizable4Edit, "058AF939-0332-457E-9766-785F48904EE9");

            // 
            // barItemAuthorizable4Delte
            // 
            AuthorizProvider.SetAuthorizable(barItemAuthorizable4Delte, true);
            this.barItemAuthorizable4Delte.BarItem = bbiDelete;
            AuthorizProvider.SetDescription(barItemAuthorizable4Delte, "删除");
            AuthorizProvider.SetID(barItemAuthorizable4Delte, "390337C8-8C2D-476C-86A4-318D32DEFDEF");
            AuthorizProvider.SetParent(barItemAuthorizable4Delte, "058AF939-0332-457E-9766-785F48904EE9");
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public frmMTTorlalioColorGrid()
        {
            InitializeComponent();
            // Set after InitializeComponent so the base works with MTTorlalioColor rows. Each
            // column's FieldName must match a property of that type.
            this.CollectionType = typeof(PersistenceCollection<MTTorlalioColor>);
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
            // Subscribed only after base.OnLoadEx completes, so double-clicks reach the handler
            // once the base load has run.
            this.gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components stays null until InitializeComponent creates it, hence the check.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMTTorlalioColorGrid));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMTTorlalioColorColorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioColorTorlalioColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioColorCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioColorCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioColorLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTTorlalioColorLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTTorlalioColorColorCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioColorTorlalioColor = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTTorlalioColorCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioColorCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTTorlalioColorLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTTorlalioColorLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorColorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorTorlalioColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorLastUpdateDatetime)).BeginInit();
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
            this.repositoryitemMTTorlalioColorColorCode,
            this.repositoryitemMTTorlalioColorTorlalioColor,
            this.repositoryitemMTTorlalioColorCreateUser,
            this.repositoryitemMTTorlalioColorCreateDatetime,
            this.repositoryitemMTTorlalioColorLastUpdateUser,
            this.repositoryitemMTTorlalioColorLastUpdateDatetime});
            this.gridControl.Size = new System.Drawing.Size(895, 322);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioColorColorCode,
            this.gcolMTTorlalioColorTorlalioColor,
            this.gcolMTTorlalioColorCreateUser,
            this.gcolMTTorlalioColorCreateDatetime,
            this.gcolMTTorlalioColorLastUpdateUser,
            this.gcolMTTorlalioColorLastUpdateDatetime});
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
            // gcolMTTorlalioColorColorCode
            // 
            this.gcolMTTorlalioColorColorCode.Caption = "颜色代码";
            this.gcolMTTorlalioColorColorCode.Name = "gcolMTTorlalioColorColorCode";
            this.gcolMTTorlalioColorColorCode.ColumnEdit = this.repositoryitemMTTorlalioColorColorCode;
            this.gcolMTTorlalioColorColorCode.Visible = true;
            this.gcolMTTorlalioColorColorCode.FieldName = "ColorCode";
            this.gcolMTTorlalioColorColorCode.VisibleIndex = 1;
            // 
            // gcolMTTorlalioColorTorlalioColor
            // 
            this.gcolMTTorlalioColorTorlalioColor.Caption = "颜色";
            this.gcolMTTorlalioColorTorlalioColor.Name = "gcolMTTorlalioColorTorlalioColor";
            this.gcolMTTorlalioColorTorlalioColor.ColumnEdit = this.repositoryitemMTTorlalioColorTorlalioColor;
            this.gcolMTTorlalioColorTorlalioColor.Visible = true;
            this.gcolMTTorlalioColorTorlalioColor.FieldName = "TorlalioColor";
            this.gcolMTTorlalioColorTorlalioColor.VisibleIndex = 2;
            // 
            // gcolMTTorlalioColorCreateUser
            // 
            this.gcolMTTorlalioColorCreateUser.Caption = "创建用户";
            this.gcolMTTorlalioColorCreateUser.Name = "gcolMTTorlalioColorCreateUser";
            this.gcolMTTorlalioColorCreateUser.ColumnEdit = this.repositoryitemMTTorlalioColorCreateUser;
            this.gcolMTTorlalioColorCreateUser.Visible = true;
            this.gcolMTTorlalioColorCreateUser.FieldName = "CreateUser";
            this.gcolMTTorlalioColorCreateUser.VisibleIndex = 3;
            // 
            // gcolMTTorlalioColorCreateDatetime
            // 
            this.gcolMTTorlalioColorCreateDatetime.Caption = "创建日期";
            this.gcolMTTorlalioColorCreateDatetime.Name = "gcolMTTorlalioColorCreateDatetime";
            this.gcolMTTorlalioColorCreateDatetime.ColumnEdit = this.repositoryitemMTTorlalioColorCreateDatetime;
            this.gcolMTTorlalioColorCreateDatetime.Visible = true;
            this.gcolMTTorlalioColorCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMTTorlalioColorCreateDatetime.VisibleIndex = 4;
            // 
            // gcolMTTorlalioColorLastUpdateUser
            // 
            this.gcolMTTorlalioColorLastUpdateUser.Caption = "修改用户";
            this.gcolMTTorlalioColorLastUpdateUser.Name = "gcolMTTorlalioColorLastUpdateUser";
            this.gcolMTTorlalioColorLastUpdateUser.ColumnEdit = this.repositoryitemMTTorlalioColorLastUpdateUser;
            this.gcolMTTorlalioColorLastUpdateUser.Visible = true;
            this.gcolMTTorlalioColorLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMTTorlalioColorLastUpdateUser.VisibleIndex = 5;
            // 
            // gcolMTTorlalioColorLastUpdateDatetime
            // 
            this.gcolMTTorlalioColorLastUpdateDatetime.Caption = "修改日期";
            this.gcolMTTorlalioColorLastUpdateDatetime.Name = "gcolMTTorlalioColorLastUpdateDatetime";
            this.gcolMTTorlalioColorLastUpdateDatetime.ColumnEdit = this.repositoryitemMTTorlalioColorLastUpdateDatetime;
            this.gcolMTTorlalioColorLastUpdateDatetime.Visible = true;
            this.gcolMTTorlalioColorLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMTTorlalioColorLastUpdateDatetime.VisibleIndex = 6;
            // 
            // repositoryitemMTTorlalioColorColorCode
            // 
            this.repositoryitemMTTorlalioColorColorCode.AutoHeight = false;
            this.repositoryitemMTTorlalioColorColorCode.Name = "repositoryitemMTTorlalioColorColorCode";
            // 
            // repositoryitemMTTorlalioColorTorlalioColor
            // 
            this.repositoryitemMTTorlalioColorTorlalioColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioColorTorlalioColor.Name = "repositoryitemMTTorlalioColorTorlalioColor";
            // 
            // repositoryitemMTTorlalioColorCreateUser
            // 
            this.repositoryitemMTTorlalioColorCreateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioColorCreateUser.Name = "repositoryitemMTTorlalioColorCreateUser";
            // 
            // repositoryitemMTTorlalioColorCreateDatetime
            // 
            this.repositoryitemMTTorlalioColorCreateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioColorCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioColorCreateDatetime.Name = "repositoryitemMTTorlalioColorCreateDatetime";
            // 
            // repositoryitemMTTorlalioColorLastUpdateUser
            // 
            this.repositoryitemMTTorlalioColorLastUpdateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioColorLastUpdateUser.Name = "repositoryitemMTTorlalioColorLastUpdateUser";
            // 
            // repositoryitemMTTorlalioColorLastUpdateDatetime
            // 
            this.repositoryitemMTTorlalioColorLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioColorLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioColorLastUpdateDatetime.Name = "repositoryitemMTTorlalioColorLastUpdateDatetime";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            // 
            // frmMTTorlalioColorGrid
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
            this.Name = "frmMTTorlalioColorGrid";
            this.Text = "摩托车颜色列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorColorCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorTorlalioColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorLastUpdateDatetime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
