/*
 * A WinForms user control that lists MTTorlalioColor records in a DevExpress grid with six bound
 * columns and opens a detail dialog on double-click. InitializeComponent builds the grid, its
 * view, columns and editors. OnLoadEx then attaches the double-click handler. Double-clicking an
 * empty grid creates a new record and adds it to the bound collection if the dialog returns OK.
 * Otherwise the dialog opens for the focused row's record.
 */
namespace SYSATIX.Client.GridControl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList.Columns;
    using ALLATRO.Persistence;
    using ALLATRO.UI.Controls;
    using SYSATIX.Entity;

    /// <summary>
    /// The grid, view and columns are public fields, so hosting forms can bind data and change
    /// columns directly.
    /// </summary>
    public class ctlMTTorlalioColorGridControl : ALLATRO.UI.Controls.UserControl
    {
        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorColorCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorTorlalioColor;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorCreateUser;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorCreateDatetime;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorLastUpdateUser;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioColorLastUpdateDatetime;
        private RepositoryItemTextEdit repositoryitemMTTorlalioColorColorCode;
        private RepositoryItemMRUEdit repositoryitemMTTorlalioColorTorlalioColor;
        private RepositoryItemTextEdit repositoryitemMTTorlalioColorCreateUser;
        private RepositoryItemDateEdit repositoryitemMTTorlalioColorCreateDatetime;
        private RepositoryItemTextEdit repositoryitemMTTorlalioColorLastUpdateUser;
        private RepositoryItemDateEdit repositoryitemMTTorlalioColorLastUpdateDatetime;
		private bool enableEdit = false;
		private System.ComponentModel.IContainer components = null;
        public ctlMTTorlalioColorGridControl()  
		{
		    InitializeComponent();
        }

        /// <summary>
        /// Each BeginInit is paired with an EndInit at the end, so the grid and editors apply their
        /// settings together. The embedded navigator is enabled, but all its listed buttons are
        /// hidden.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMTTorlalioColorGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorColorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorTorlalioColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorLastUpdateDatetime)).BeginInit();
            this.SuspendLayout();
            // GridControl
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
            this.repositoryitemMTTorlalioColorColorCode,
            this.repositoryitemMTTorlalioColorTorlalioColor,
            this.repositoryitemMTTorlalioColorCreateUser,
            this.repositoryitemMTTorlalioColorCreateDatetime,
            this.repositoryitemMTTorlalioColorLastUpdateUser,
            this.repositoryitemMTTorlalioColorLastUpdateDatetime});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // GridView
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioColorColorCode,
            this.gcolMTTorlalioColorTorlalioColor,
            this.gcolMTTorlalioColorCreateUser,
            this.gcolMTTorlalioColorCreateDatetime,
            this.gcolMTTorlalioColorLastUpdateUser,
            this.gcolMTTorlalioColorLastUpdateDatetime});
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
            // gcolMTTorlalioColorColorCode
            this.gcolMTTorlalioColorColorCode.Caption = "颜色代码";
            this.gcolMTTorlalioColorColorCode.Name = "gcolMTTorlalioColorColorCode";
            this.gcolMTTorlalioColorColorCode.ColumnEdit = this.repositoryitemMTTorlalioColorColorCode;
            this.gcolMTTorlalioColorColorCode.Visible = true;
            this.gcolMTTorlalioColorColorCode.FieldName = "ColorCode";
            this.gcolMTTorlalioColorColorCode.VisibleIndex = 1;
            // gcolMTTorlalioColorTorlalioColor
            this.gcolMTTorlalioColorTorlalioColor.Caption = "颜色";
            this.gcolMTTorlalioColorTorlalioColor.Name = "gcolMTTorlalioColorTorlalioColor";
            this.gcolMTTorlalioColorTorlalioColor.ColumnEdit = this.repositoryitemMTTorlalioColorTorlalioColor;
            this.gcolMTTorlalioColorTorlalioColor.Visible = true;
            this.gcolMTTorlalioColorTorlalioColor.FieldName = "TorlalioColor";
            this.gcolMTTorlalioColorTorlalioColor.VisibleIndex = 2;
            // gcolMTTorlalioColorCreateUser
            this.gcolMTTorlalioColorCreateUser.Caption = "创建用户";
            this.gcolMTTorlalioColorCreateUser.Name = "gcolMTTorlalioColorCreateUser";
            this.gcolMTTorlalioColorCreateUser.ColumnEdit = this.repositoryitemMTTorlalioColorCreateUser;
            this.gcolMTTorlalioColorCreateUser.Visible = true;
            this.gcolMTTorlalioColorCreateUser.FieldName = "CreateUser";
            this.gcolMTTorlalioColorCreateUser.VisibleIndex = 3;
            // gcolMTTorlalioColorCreateDatetime
            this.gcolMTTorlalioColorCreateDatetime.Caption = "创建日期";
            this.gcolMTTorlalioColorCreateDatetime.Name = "gcolMTTorlalioColorCreateDatetime";
            this.gcolMTTorlalioColorCreateDatetime.ColumnEdit = this.repositoryitemMTTorlalioColorCreateDatetime;
            this.gcolMTTorlalioColorCreateDatetime.Visible = true;
            this.gcolMTTorlalioColorCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMTTorlalioColorCreateDatetime.VisibleIndex = 4;
            // gcolMTTorlalioColorLastUpdateUser
            this.gcolMTTorlalioColorLastUpdateUser.Caption = "修改用户";
            this.gcolMTTorlalioColorLastUpdateUser.Name = "gcolMTTorlalioColorLastUpdateUser";
            this.gcolMTTorlalioColorLastUpdateUser.ColumnEdit = this.repositoryitemMTTorlalioColorLastUpdateUser;
            this.gcolMTTorlalioColorLastUpdateUser.Visible = true;
            this.gcolMTTorlalioColorLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMTTorlalioColorLastUpdateUser.VisibleIndex = 5;
            // gcolMTTorlalioColorLastUpdateDatetime
            this.gcolMTTorlalioColorLastUpdateDatetime.Caption = "修改日期";
            this.gcolMTTorlalioColorLastUpdateDatetime.Name = "gcolMTTorlalioColorLastUpdateDatetime";
            this.gcolMTTorlalioColorLastUpdateDatetime.ColumnEdit = this.repositoryitemMTTorlalioColorLastUpdateDatetime;
            this.gcolMTTorlalioColorLastUpdateDatetime.Visible = true;
            this.gcolMTTorlalioColorLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMTTorlalioColorLastUpdateDatetime.VisibleIndex = 6;
            // repositoryitemMTTorlalioColorColorCode
            this.repositoryitemMTTorlalioColorColorCode.AutoHeight = false;
            this.repositoryitemMTTorlalioColorColorCode.Name = "repositoryitemMTTorlalioColorColorCode";
            // repositoryitemMTTorlalioColorTorlalioColor
            this.repositoryitemMTTorlalioColorTorlalioColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioColorTorlalioColor.Name = "repositoryitemMTTorlalioColorTorlalioColor";
            // repositoryitemMTTorlalioColorCreateUser
            this.repositoryitemMTTorlalioColorCreateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioColorCreateUser.Name = "repositoryitemMTTorlalioColorCreateUser";
            // repositoryitemMTTorlalioColorCreateDatetime
            this.repositoryitemMTTorlalioColorCreateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioColorCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioColorCreateDatetime.Name = "repositoryitemMTTorlalioColorCreateDatetime";
            // repositoryitemMTTorlalioColorLastUpdateUser
            this.repositoryitemMTTorlalioColorLastUpdateUser.AutoHeight = false;
            this.repositoryitemMTTorlalioColorLastUpdateUser.Name = "repositoryitemMTTorlalioColorLastUpdateUser";
            // repositoryitemMTTorlalioColorLastUpdateDatetime
            this.repositoryitemMTTorlalioColorLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMTTorlalioColorLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTTorlalioColorLastUpdateDatetime.Name = "repositoryitemMTTorlalioColorLastUpdateDatetime";
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlMTTorlalioColorGridControl";
            this.Text = "摩托车颜色列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorColorCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorTorlalioColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioColorLastUpdateDatetime)).EndInit();
            this.ResumeLayout(false);
        }

		public bool EnableEdit
		{
			get { return enableEdit; }
			set { enableEdit=value; }
		}

		/// <summary>
		/// The handler is attached after the base load logic has run.
		/// </summary>
		protected override void OnLoadEx(EventArgs e)
        {
			base.OnLoadEx (e);
			GridControl.DoubleClick+=new EventHandler(GridControl_DoubleClick);
		}

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
			// An empty grid has no row to open, so a double-click there creates a new record
			// instead.
			if (GridView.RowCount==0)
			{
                MTTorlalioColor Entity=new MTTorlalioColor();
                if (this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmMTTorlalioColor),new object[]{Entity})==System.Windows.Forms.DialogResult.OK)
				{
					// The new entity is added to the list only when the data source is a
					// PersistenceCollection of MTTorlalioColor; with any other source the dialog's
					// result is not shown in the grid.
					if (GridControl.DataSource is PersistenceCollection<MTTorlalioColor>)
					{
                        PersistenceCollection<MTTorlalioColor> Entities=(PersistenceCollection<MTTorlalioColor>) GridControl.DataSource;
						if (Entities!=null) Entities.Add(Entity);
                    }
                }
            }
			else
			{
				// A data row is opened only when the focused row handle is zero or above. Negative
				// handles, such as the auto-filter row or group rows, are skipped.
				if (GridView.FocusedRowHandle>-1)
				{
                    // The cast with "as" gives null if the row is not an MTTorlalioColor. The
                    // dialog's result is not checked on this path.
                    MTTorlalioColor Entity=GridView.GetRow(GridView.FocusedRowHandle) as MTTorlalioColor;
                    this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmMTTorlalioColor),new object[]{Entity});
                }
			}
        }
    }
}
