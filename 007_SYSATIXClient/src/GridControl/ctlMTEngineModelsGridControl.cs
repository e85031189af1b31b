/*
 * Lists engine-model records in a DevExpress grid with six columns bound by field name: model,
 * description, creating and last-updating user, and their two dates. The two date columns use date
 * editors with a drop-down button. The control subscribes to double-click when it loads. A
 * double-click on an empty view creates an MTEngineModels record, shows the frmMTEngineModels
 * dialog, and on OK adds the record to the bound PersistenceCollection. A double-click on a data
 * row opens that dialog for the focused record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ALLATRO.UI.Controls;
using G2.Glob;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using DevExpress.XtraGrid.Views.Base;

namespace SYSATIX.Client.GridControl
{
	public class ctlMTEngineModelsGridControl : ALLATRO.UI.Controls.UserControl
	{
		private bool enableEdit = false;
		private System.ComponentModel.IContainer components = null;

        public ctlMTEngineModelsGridControl()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Creates the grid, view, columns and in-place editors between BeginInit and EndInit so
        /// their settings apply together. A column shows a value only if its FieldName matches a
        /// property of the bound row objects.
        /// </summary>
        protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMTEngineModelsGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMTEngineModelsEngineModels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTEngineModelsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTEngineModelsCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTEngineModelsCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTEngineModelsLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMTEngineModelsLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMTEngineModelsEngineModels = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTEngineModelsDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMTEngineModelsCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTEngineModelsCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMTEngineModelsLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMTEngineModelsLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTEngineModelsEngineModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTEngineModelsDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTEngineModelsCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTEngineModelsCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTEngineModelsLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTEngineModelsLastUpdateDatetime)).BeginInit();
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
            this.repositoryitemMTEngineModelsEngineModels,
            this.repositoryitemMTEngineModelsDescription,
            this.repositoryitemMTEngineModelsCreateUser,
            this.repositoryitemMTEngineModelsCreateDatetime,
            this.repositoryitemMTEngineModelsLastUpdateUser,
            this.repositoryitemMTEngineModelsLastUpdateDatetime});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTEngineModelsEngineModels,
            this.gcolMTEngineModelsDescription,
            this.gcolMTEngineModelsCreateUser,
            this.gcolMTEngineModelsCreateDatetime,
            this.gcolMTEngineModelsLastUpdateUser,
            this.gcolMTEngineModelsLastUpdateDatetime});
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
            // gcolMTEngineModelsEngineModels
            // 
            this.gcolMTEngineModelsEngineModels.Caption = "发动机类别";
            this.gcolMTEngineModelsEngineModels.Name = "gcolMTEngineModelsEngineModels";
            this.gcolMTEngineModelsEngineModels.ColumnEdit = this.repositoryitemMTEngineModelsEngineModels;
            this.gcolMTEngineModelsEngineModels.Visible = true;
            this.gcolMTEngineModelsEngineModels.FieldName = "EngineModels";
            this.gcolMTEngineModelsEngineModels.VisibleIndex = 1;
            // 
            // gcolMTEngineModelsDescription
            // 
            this.gcolMTEngineModelsDescription.Caption = "描述";
            this.gcolMTEngineModelsDescription.Name = "gcolMTEngineModelsDescription";
            this.gcolMTEngineModelsDescription.ColumnEdit = this.repositoryitemMTEngineModelsDescription;
            this.gcolMTEngineModelsDescription.Visible = true;
            this.gcolMTEngineModelsDescription.FieldName = "Description";
            this.gcolMTEngineModelsDescription.VisibleIndex = 2;
            // 
            // gcolMTEngineModelsCreateUser
            // 
            this.gcolMTEngineModelsCreateUser.Caption = "创建用户";
            this.gcolMTEngineModelsCreateUser.Name = "gcolMTEngineModelsCreateUser";
            this.gcolMTEngineModelsCreateUser.ColumnEdit = this.repositoryitemMTEngineModelsCreateUser;
            this.gcolMTEngineModelsCreateUser.Visible = true;
            this.gcolMTEngineModelsCreateUser.FieldName = "CreateUser";
            this.gcolMTEngineModelsCreateUser.VisibleIndex = 3;
            // 
            // gcolMTEngineModelsCreateDatetime
            // 
            this.gcolMTEngineModelsCreateDatetime.Caption = "创建日期";
            this.gcolMTEngineModelsCreateDatetime.Name = "gcolMTEngineModelsCreateDatetime";
            this.gcolMTEngineModelsCreateDatetime.ColumnEdit = this.repositoryitemMTEngineModelsCreateDatetime;
            this.gcolMTEngineModelsCreateDatetime.Visible = true;
            this.gcolMTEngineModelsCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMTEngineModelsCreateDatetime.VisibleIndex = 4;
            // 
            // gcolMTEngineModelsLastUpdateUser
            // 
            this.gcolMTEngineModelsLastUpdateUser.Caption = "修改用户";
            this.gcolMTEngineModelsLastUpdateUser.Name = "gcolMTEngineModelsLastUpdateUser";
            this.gcolMTEngineModelsLastUpdateUser.ColumnEdit = this.repositoryitemMTEngineModelsLastUpdateUser;
            this.gcolMTEngineModelsLastUpdateUser.Visible = true;
            this.gcolMTEngineModelsLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMTEngineModelsLastUpdateUser.VisibleIndex = 5;
            // 
            // gcolMTEngineModelsLastUpdateDatetime
            // 
            this.gcolMTEngineModelsLastUpdateDatetime.Caption = "修改日期";
            this.gcolMTEngineModelsLastUpdateDatetime.Name = "gcolMTEngineModelsLastUpdateDatetime";
            this.gcolMTEngineModelsLastUpdateDatetime.ColumnEdit = this.repositoryitemMTEngineModelsLastUpdateDatetime;
            this.gcolMTEngineModelsLastUpdateDatetime.Visible = true;
            this.gcolMTEngineModelsLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMTEngineModelsLastUpdateDatetime.VisibleIndex = 6;
            // 
            // repositoryitemMTEngineModelsEngineModels
            // 
            this.repositoryitemMTEngineModelsEngineModels.AutoHeight = false;
            this.repositoryitemMTEngineModelsEngineModels.Name = "repositoryitemMTEngineModelsEngineModels";
            // 
            // repositoryitemMTEngineModelsDescription
            // 
            this.repositoryitemMTEngineModelsDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTEngineModelsDescription.Name = "repositoryitemMTEngineModelsDescription";
            // 
            // repositoryitemMTEngineModelsCreateUser
            // 
            this.repositoryitemMTEngineModelsCreateUser.AutoHeight = false;
            this.repositoryitemMTEngineModelsCreateUser.Name = "repositoryitemMTEngineModelsCreateUser";
            // 
            // repositoryitemMTEngineModelsCreateDatetime
            // 
            this.repositoryitemMTEngineModelsCreateDatetime.AutoHeight = false;
            this.repositoryitemMTEngineModelsCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTEngineModelsCreateDatetime.Name = "repositoryitemMTEngineModelsCreateDatetime";
            // 
            // repositoryitemMTEngineModelsLastUpdateUser
            // 
            this.repositoryitemMTEngineModelsLastUpdateUser.AutoHeight = false;
            this.repositoryitemMTEngineModelsLastUpdateUser.Name = "repositoryitemMTEngineModelsLastUpdateUser";
            // 
            // repositoryitemMTEngineModelsLastUpdateDatetime
            // 
            this.repositoryitemMTEngineModelsLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMTEngineModelsLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMTEngineModelsLastUpdateDatetime.Name = "repositoryitemMTEngineModelsLastUpdateDatetime";
            // 
            // AuthorizProvider
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            // 
            // ctlMTEngineModelsGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlMTEngineModelsGridControl";
            this.Text = "摩托车发动机类别列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTEngineModelsEngineModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTEngineModelsDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTEngineModelsCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTEngineModelsCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTEngineModelsLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTEngineModelsLastUpdateDatetime)).EndInit();
            this.ResumeLayout(false);

		}

        public DevExpress.XtraGrid.GridControl GridControl;

        public DevExpress.XtraGrid.Views.Grid.GridView GridView;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMTEngineModelsEngineModels;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMTEngineModelsDescription;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMTEngineModelsCreateUser;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMTEngineModelsCreateDatetime;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMTEngineModelsLastUpdateUser;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMTEngineModelsLastUpdateDatetime;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTEngineModelsEngineModels;

        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTEngineModelsDescription;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTEngineModelsCreateUser;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTEngineModelsCreateDatetime;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTEngineModelsLastUpdateUser;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTEngineModelsLastUpdateDatetime;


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
			
			this.GridControl.DoubleClick+=new EventHandler(GridControl_DoubleClick);
		}

		private void GridControl_DoubleClick(object sender, EventArgs e)
		{
			//空记录双击新建记录
			if (this.GridView.RowCount == 0)
			{	
				// An empty visible row set counts here, including one emptied by the auto-filter
				// row, so the new record starts blank.
				MTEngineModels item = new MTEngineModels();
				if (ShowDialogEx(typeof(Client.Detail.frmMTEngineModels), new object[] { item }) == DialogResult.OK)
				{
					// Without this type check, a grid bound to any other source could not take the
					// new item; such grids stay unchanged even when the dialog returns OK.
					if (this.GridControl.DataSource is PersistenceCollection<MTEngineModels>)
					{
					 PersistenceCollection<MTEngineModels> persistenceCollection = this.GridControl.DataSource as PersistenceCollection<MTEngineModels>;
						if(persistenceCollection != null)
							persistenceCollection.Add(item);
					}
				
				}
			}
				//非空记录双击修改记录
			else if (this.GridView.FocusedRowHandle > -1)
			{
					
				// Only non-negative handles are data rows, which skips group rows and the
				// auto-filter row; the dialog result is ignored because it works on the row's own
				// object.
				MTEngineModels item = this.GridView.GetRow(this.GridView.FocusedRowHandle) as MTEngineModels;
				ShowDialogEx(typeof(Client.Detail.frmMTEngineModels), new object[] { item });
			}
		}
	}
}
