/*
 * A Windows Forms user control that lists organization type records in a DevExpress grid with two
 * columns, OrganizationType and Description, and an auto-filter row. Loading the control hooks up
 * double-click handling, and each double-click opens the frmOGOrganizationType detail dialog. On
 * an empty grid the dialog gets a blank entity, and on OK the entity is appended to the bound
 * collection. Otherwise the dialog gets the focused row.
 */
using System;
using System.Security;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ALLATRO.Persistence;
using G2.Session;
using G2.Glob;
using SYSATIX.Entity;
using SYSATIX.Client.Detail;
namespace SYSATIX.Client.GridControl
{
	public class ctlOGOrganizationTypeGridControl: ALLATRO.UI.Controls.UserControl
	{
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (ctlOGOrganizationTypeGridControl));
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new GridView();
			this.gcolOGOrganizationTypeOrganizationType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGOrganizationTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemOGOrganizationTypeOrganizationType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGOrganizationTypeDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOrganizationTypeOrganizationType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOrganizationTypeDescription)).BeginInit();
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
			this.GridControl.EmbeddedNavigator.TextLocation = NavigatorButtonsTextLocation.None;
			this.GridControl.Location = new System.Drawing.Point(0, 22);
			this.GridControl.MainView = this.GridView;
			this.GridControl.Name = "GridControl";
			this.GridControl.RepositoryItems.AddRange(new RepositoryItem[] {this.repositoryitemOGOrganizationTypeOrganizationType, this.repositoryitemOGOrganizationTypeDescription});
			this.GridControl.Size = new System.Drawing.Size(895, 322);
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.GridView});
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gcolOGOrganizationTypeOrganizationType, this.gcolOGOrganizationTypeDescription});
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
			// gcolOGOrganizationTypeOrganizationType
			// 
			this.gcolOGOrganizationTypeOrganizationType.Caption = "客户类型";
			this.gcolOGOrganizationTypeOrganizationType.Name = "gcolOGOrganizationTypeOrganizationType";
			this.gcolOGOrganizationTypeOrganizationType.ColumnEdit = this.repositoryitemOGOrganizationTypeOrganizationType;
			this.gcolOGOrganizationTypeOrganizationType.Visible = true;
			this.gcolOGOrganizationTypeOrganizationType.FieldName = "OrganizationType";
			this.gcolOGOrganizationTypeOrganizationType.VisibleIndex = 1;
			// 
			// gcolOGOrganizationTypeDescription
			// 
			this.gcolOGOrganizationTypeDescription.Caption = "描述";
			this.gcolOGOrganizationTypeDescription.Name = "gcolOGOrganizationTypeDescription";
			this.gcolOGOrganizationTypeDescription.ColumnEdit = this.repositoryitemOGOrganizationTypeDescription;
			this.gcolOGOrganizationTypeDescription.Visible = true;
			this.gcolOGOrganizationTypeDescription.FieldName = "Description";
			this.gcolOGOrganizationTypeDescription.VisibleIndex = 2;
			// 
			// repositoryitemOGOrganizationTypeOrganizationType
			// 
			this.repositoryitemOGOrganizationTypeOrganizationType.AutoHeight = false;
			this.repositoryitemOGOrganizationTypeOrganizationType.Name = "repositoryitemOGOrganizationTypeOrganizationType";
            // 
			// repositoryitemOGOrganizationTypeDescription
			// 
			this.repositoryitemOGOrganizationTypeDescription.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
			this.repositoryitemOGOrganizationTypeDescription.Name = "repositoryitemOGOrganizationTypeDescription";
            // 
			// ctlOGOrganizationTypeGridControl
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
			this.Name = "ctlOGOrganizationTypeGridControl";
			this.Text = "经销商类型列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOrganizationTypeOrganizationType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOrganizationTypeDescription)).EndInit();
			this.ResumeLayout(false);
		}
		public DevExpress.XtraGrid.GridControl GridControl;
		public GridView GridView;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGOrganizationTypeOrganizationType;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGOrganizationTypeDescription;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOrganizationTypeOrganizationType;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGOrganizationTypeDescription;
		private System.ComponentModel.IContainer components = null;
		public ctlOGOrganizationTypeGridControl()
		{
			this.InitializeComponent();
		}
		private bool enableEdit = false;
		public bool EnableEdit
		{
			get
			{
				return enableEdit;
			}
			set
			{
				enableEdit = value;
			}
		}
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);
			// The handler is attached here rather than in InitializeComponent, so double-clicks do
			// nothing until the control has loaded.
			GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
		}
		private void GridControl_DoubleClick(object sender, System.EventArgs e)
		{
			// A grid with no rows treats a double-click as a request to create a record.
			if (GridView.RowCount == 0)
			{
				PRIROLOR.Entity.OGOrganizationType row = new PRIROLOR.Entity.OGOrganizationType();
				if (this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmOGOrganizationType),new object[]{row}) == DialogResult.OK)
				{
					// The new row is added only when the data source is a PersistenceCollection of
					// this entity type. A cancelled dialog or any other kind of source leaves the
					// grid unchanged.
					if (GridControl.DataSource is PersistenceCollection<PRIROLOR.Entity.OGOrganizationType>){
						PersistenceCollection<PRIROLOR.Entity.OGOrganizationType> rows = (PersistenceCollection<PRIROLOR.Entity.OGOrganizationType>) GridControl.DataSource;
						if (rows != null){
							rows.Add(row);
						}
					}
				}
			}
			else if (GridView.FocusedRowHandle > -1)
			{
				// The check above rejects negative handles, such as the auto-filter row's, so only
				// data rows reach the dialog. The dialog result is not checked on this path.
				PRIROLOR.Entity.OGOrganizationType row = GridView.GetRow(GridView.FocusedRowHandle) as PRIROLOR.Entity.OGOrganizationType;
				this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmOGOrganizationType),new object[]{row});
			}
		}
	}
}
