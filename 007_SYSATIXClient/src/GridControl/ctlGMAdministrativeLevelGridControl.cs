/*
 * Lists administrative-level records in a DevExpress grid whose two columns bind by field name to
 * AdministrativeLevel and Description. After load, a double-click on an empty grid creates a
 * record, shows the detail dialog, and on OK appends the record to the grid's persistence
 * collection. A double-click on a data row opens the same dialog for that row's record.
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
using DevExpress.XtraGrid.Views.Base;

namespace SYSATIX.Client.GridControl
{
	public class ctlGMAdministrativeLevelGridControl : ALLATRO.UI.Controls.UserControl
	{
		private bool enableEdit = false;
		private System.ComponentModel.IContainer components = null;

        public ctlGMAdministrativeLevelGridControl()
		{
			InitializeComponent();
		}

        protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlGMAdministrativeLevelGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolGMAdministrativeLevelAdministrativeLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGMAdministrativeLevelDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemGMAdministrativeLevelAdministrativeLevel = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemGMAdministrativeLevelDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMAdministrativeLevelAdministrativeLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMAdministrativeLevelDescription)).BeginInit();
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
            this.repositoryitemGMAdministrativeLevelAdministrativeLevel,
            this.repositoryitemGMAdministrativeLevelDescription});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolGMAdministrativeLevelAdministrativeLevel,
            this.gcolGMAdministrativeLevelDescription});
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
            // gcolGMAdministrativeLevelAdministrativeLevel
            // 
            this.gcolGMAdministrativeLevelAdministrativeLevel.Caption = "行政级别";
            this.gcolGMAdministrativeLevelAdministrativeLevel.Name = "gcolGMAdministrativeLevelAdministrativeLevel";
            this.gcolGMAdministrativeLevelAdministrativeLevel.ColumnEdit = this.repositoryitemGMAdministrativeLevelAdministrativeLevel;
            this.gcolGMAdministrativeLevelAdministrativeLevel.Visible = true;
            this.gcolGMAdministrativeLevelAdministrativeLevel.FieldName = "AdministrativeLevel";
            this.gcolGMAdministrativeLevelAdministrativeLevel.VisibleIndex = 1;
            // 
            // gcolGMAdministrativeLevelDescription
            // 
            this.gcolGMAdministrativeLevelDescription.Caption = "描述";
            this.gcolGMAdministrativeLevelDescription.Name = "gcolGMAdministrativeLevelDescription";
            this.gcolGMAdministrativeLevelDescription.ColumnEdit = this.repositoryitemGMAdministrativeLevelDescription;
            this.gcolGMAdministrativeLevelDescription.Visible = true;
            this.gcolGMAdministrativeLevelDescription.FieldName = "Description";
            this.gcolGMAdministrativeLevelDescription.VisibleIndex = 2;
            // 
            // repositoryitemGMAdministrativeLevelAdministrativeLevel
            // 
            this.repositoryitemGMAdministrativeLevelAdministrativeLevel.AutoHeight = false;
            this.repositoryitemGMAdministrativeLevelAdministrativeLevel.Name = "repositoryitemGMAdministrativeLevelAdministrativeLevel";
            // 
            // repositoryitemGMAdministrativeLevelDescription
            // 
            this.repositoryitemGMAdministrativeLevelDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemGMAdministrativeLevelDescription.Name = "repositoryitemGMAdministrativeLevelDescription";
            // 
            // AuthorizProvider
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            // 
            // ctlGMAdministrativeLevelGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlGMAdministrativeLevelGridControl";
            this.Text = "行政级别列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMAdministrativeLevelAdministrativeLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemGMAdministrativeLevelDescription)).EndInit();
            this.ResumeLayout(false);

		}

        public DevExpress.XtraGrid.GridControl GridControl;

        public DevExpress.XtraGrid.Views.Grid.GridView GridView;

        public DevExpress.XtraGrid.Columns.GridColumn gcolGMAdministrativeLevelAdministrativeLevel;

        public DevExpress.XtraGrid.Columns.GridColumn gcolGMAdministrativeLevelDescription;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemGMAdministrativeLevelAdministrativeLevel;

        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemGMAdministrativeLevelDescription;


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
				// RowCount counts only the rows the view shows, so an auto-filter that hides every
				// row also sends the double-click to this create branch.
				GMAdministrativeLevel item = new GMAdministrativeLevel();
				if (ShowDialogEx(typeof(Client.Detail.frmGMAdministrativeLevel), new object[] { item }) == DialogResult.OK)
				{
					// The record is added only when the data source is a PersistenceCollection of
					// this entity type; with any other source, OK leaves the grid unchanged.
					if (this.GridControl.DataSource is PersistenceCollection<GMAdministrativeLevel>)
					{
					 PersistenceCollection<GMAdministrativeLevel> persistenceCollection = this.GridControl.DataSource as PersistenceCollection<GMAdministrativeLevel>;
						if(persistenceCollection != null)
							persistenceCollection.Add(item);
					}
				
				}
			}
				//非空记录双击修改记录
			else if (this.GridView.FocusedRowHandle > -1)
			{
					
				// Group rows and the auto-filter row have negative handles, so the > -1 test
				// limits editing to data rows; the dialog gets the row's own object and its result
				// is not checked.
				GMAdministrativeLevel item = this.GridView.GetRow(this.GridView.FocusedRowHandle) as GMAdministrativeLevel;
				ShowDialogEx(typeof(Client.Detail.frmGMAdministrativeLevel), new object[] { item });
			}
		}
	}
}
