/*
 * A Windows Forms user control that lists team group records in a DevExpress grid with six
 * columns. OfficeCode and CompanyCode use lookup editors, which are filled from provider classes
 * when the control loads. SuperTearm uses a button editor whose button opens a team search dialog.
 * Double-click works as in the organization type grid: an empty grid opens frmOGTearmGroup with a
 * new entity and appends it on OK, while a populated grid opens the focused row.
 */
using System;
using System.Security;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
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
	public class ctlOGTearmGroupGridControl: ALLATRO.UI.Controls.UserControl
	{
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (ctlOGTearmGroupGridControl));
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new GridView();
			this.gcolOGTearmGroupTeamID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGTearmGroupSuperTearm = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGTearmGroupOfficeCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGTearmGroupTeamName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGTearmGroupTeamDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGTearmGroupCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemOGTearmGroupTeamID = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGTearmGroupSuperTearm = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryitemOGTearmGroupOfficeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemOGTearmGroupTeamName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGTearmGroupTeamDescription = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGTearmGroupCompanyCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGTearmGroupTeamID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGTearmGroupSuperTearm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGTearmGroupOfficeCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGTearmGroupTeamName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGTearmGroupTeamDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGTearmGroupCompanyCode)).BeginInit();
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
			this.GridControl.RepositoryItems.AddRange(new RepositoryItem[] {this.repositoryitemOGTearmGroupTeamID, this.repositoryitemOGTearmGroupSuperTearm, this.repositoryitemOGTearmGroupOfficeCode, this.repositoryitemOGTearmGroupTeamName, this.repositoryitemOGTearmGroupTeamDescription, this.repositoryitemOGTearmGroupCompanyCode});
			this.GridControl.Size = new System.Drawing.Size(895, 322);
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.GridView});
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gcolOGTearmGroupTeamID, this.gcolOGTearmGroupSuperTearm, this.gcolOGTearmGroupOfficeCode, this.gcolOGTearmGroupTeamName, this.gcolOGTearmGroupTeamDescription, this.gcolOGTearmGroupCompanyCode});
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
			// gcolOGTearmGroupTeamID
			// 
			this.gcolOGTearmGroupTeamID.Caption = "团队代码";
			this.gcolOGTearmGroupTeamID.Name = "gcolOGTearmGroupTeamID";
			this.gcolOGTearmGroupTeamID.ColumnEdit = this.repositoryitemOGTearmGroupTeamID;
			this.gcolOGTearmGroupTeamID.Visible = true;
			this.gcolOGTearmGroupTeamID.FieldName = "TeamID";
			this.gcolOGTearmGroupTeamID.VisibleIndex = 1;
			// 
			// gcolOGTearmGroupSuperTearm
			// 
			this.gcolOGTearmGroupSuperTearm.Caption = "主管团队";
			this.gcolOGTearmGroupSuperTearm.Name = "gcolOGTearmGroupSuperTearm";
			this.gcolOGTearmGroupSuperTearm.ColumnEdit = this.repositoryitemOGTearmGroupSuperTearm;
			this.gcolOGTearmGroupSuperTearm.Visible = true;
			this.gcolOGTearmGroupSuperTearm.FieldName = "SuperTearm";
			this.gcolOGTearmGroupSuperTearm.VisibleIndex = 2;
			// 
			// gcolOGTearmGroupOfficeCode
			// 
			this.gcolOGTearmGroupOfficeCode.Caption = "机构代码";
			this.gcolOGTearmGroupOfficeCode.Name = "gcolOGTearmGroupOfficeCode";
			this.gcolOGTearmGroupOfficeCode.ColumnEdit = this.repositoryitemOGTearmGroupOfficeCode;
			this.gcolOGTearmGroupOfficeCode.Visible = true;
			this.gcolOGTearmGroupOfficeCode.FieldName = "OfficeCode";
			this.gcolOGTearmGroupOfficeCode.VisibleIndex = 3;
			// 
			// gcolOGTearmGroupTeamName
			// 
			this.gcolOGTearmGroupTeamName.Caption = "团队名称";
			this.gcolOGTearmGroupTeamName.Name = "gcolOGTearmGroupTeamName";
			this.gcolOGTearmGroupTeamName.ColumnEdit = this.repositoryitemOGTearmGroupTeamName;
			this.gcolOGTearmGroupTeamName.Visible = true;
			this.gcolOGTearmGroupTeamName.FieldName = "TeamName";
			this.gcolOGTearmGroupTeamName.VisibleIndex = 4;
			// 
			// gcolOGTearmGroupTeamDescription
			// 
			this.gcolOGTearmGroupTeamDescription.Caption = "团队职责";
			this.gcolOGTearmGroupTeamDescription.Name = "gcolOGTearmGroupTeamDescription";
			this.gcolOGTearmGroupTeamDescription.ColumnEdit = this.repositoryitemOGTearmGroupTeamDescription;
			this.gcolOGTearmGroupTeamDescription.Visible = true;
			this.gcolOGTearmGroupTeamDescription.FieldName = "TeamDescription";
			this.gcolOGTearmGroupTeamDescription.VisibleIndex = 5;
			// 
			// gcolOGTearmGroupCompanyCode
			// 
			this.gcolOGTearmGroupCompanyCode.Caption = "所属公司代码";
			this.gcolOGTearmGroupCompanyCode.Name = "gcolOGTearmGroupCompanyCode";
			this.gcolOGTearmGroupCompanyCode.ColumnEdit = this.repositoryitemOGTearmGroupCompanyCode;
			this.gcolOGTearmGroupCompanyCode.Visible = true;
			this.gcolOGTearmGroupCompanyCode.FieldName = "CompanyCode";
			this.gcolOGTearmGroupCompanyCode.VisibleIndex = 6;
			// 
			// repositoryitemOGTearmGroupTeamID
			// 
			this.repositoryitemOGTearmGroupTeamID.AutoHeight = false;
			this.repositoryitemOGTearmGroupTeamID.Name = "repositoryitemOGTearmGroupTeamID";
			// 
			// repositoryitemOGTearmGroupSuperTearm
			// 
			this.repositoryitemOGTearmGroupSuperTearm.AutoHeight = false;
			this.repositoryitemOGTearmGroupSuperTearm.Buttons.AddRange(new EditorButton[]{new EditorButton()});
			this.repositoryitemOGTearmGroupSuperTearm.Name = "repositoryitemOGTearmGroupSuperTearm";
			this.repositoryitemOGTearmGroupSuperTearm.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryitemOGTearmGroupSuperTearm_ButtonClick);
			// 
			// repositoryitemOGTearmGroupOfficeCode
			// 
			this.repositoryitemOGTearmGroupOfficeCode.AutoHeight = false;
			this.repositoryitemOGTearmGroupOfficeCode.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
			this.repositoryitemOGTearmGroupOfficeCode.Name = "repositoryitemOGTearmGroupOfficeCode";
			this.repositoryitemOGTearmGroupOfficeCode.NullText = "";
			// 
			// repositoryitemOGTearmGroupTeamName
			// 
			this.repositoryitemOGTearmGroupTeamName.AutoHeight = false;
			this.repositoryitemOGTearmGroupTeamName.Name = "repositoryitemOGTearmGroupTeamName";
			// 
			// repositoryitemOGTearmGroupTeamDescription
			// 
			this.repositoryitemOGTearmGroupTeamDescription.AutoHeight = false;
			this.repositoryitemOGTearmGroupTeamDescription.Name = "repositoryitemOGTearmGroupTeamDescription";
			// 
			// repositoryitemOGTearmGroupCompanyCode
			// 
			this.repositoryitemOGTearmGroupCompanyCode.AutoHeight = false;
			this.repositoryitemOGTearmGroupCompanyCode.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
			this.repositoryitemOGTearmGroupCompanyCode.Name = "repositoryitemOGTearmGroupCompanyCode";
			this.repositoryitemOGTearmGroupCompanyCode.NullText = "";
			// 
			// ctlOGTearmGroupGridControl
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
			this.Name = "ctlOGTearmGroupGridControl";
			this.Text = "团队列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGTearmGroupTeamID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGTearmGroupSuperTearm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGTearmGroupOfficeCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGTearmGroupTeamName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGTearmGroupTeamDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGTearmGroupCompanyCode)).EndInit();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// The double-click handler appends newly created rows to this grid's DataSource, but only
		/// when the source is a PersistenceCollection of OGTearmGroup.
		/// </summary>
		public DevExpress.XtraGrid.GridControl GridControl;
		public GridView GridView;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGTearmGroupTeamID;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGTearmGroupSuperTearm;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGTearmGroupOfficeCode;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGTearmGroupTeamName;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGTearmGroupTeamDescription;
		public DevExpress.XtraGrid.Columns.GridColumn gcolOGTearmGroupCompanyCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGTearmGroupTeamID;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryitemOGTearmGroupSuperTearm;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGTearmGroupOfficeCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGTearmGroupTeamName;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGTearmGroupTeamDescription;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGTearmGroupCompanyCode;
		private System.ComponentModel.IContainer components = null;
		public ctlOGTearmGroupGridControl()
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
			GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
      // Lookups are bound on load, not in InitializeComponent. Before this runs, the office and
      // company columns have no list to show their codes from.
      BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.OGOfficeProvider), repositoryitemOGTearmGroupOfficeCode, true, false);
      BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MyAndSubCompanyProvider), repositoryitemOGTearmGroupCompanyCode, true, false);
		}
		private void GridControl_DoubleClick(object sender, System.EventArgs e)
		{
			// An empty grid turns a double-click into creating a record. With rows present, the
			// focused row is edited instead.
			if (GridView.RowCount == 0)
			{
				SYSATIX.Entity.OGTearmGroup row = new SYSATIX.Entity.OGTearmGroup();
				if (this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmOGTearmGroup),new object[]{row}) == DialogResult.OK)
				{
					// The row is added only if the dialog returned OK and the bound source has the
					// expected collection type. Otherwise the new entity is discarded.
					if (GridControl.DataSource is PersistenceCollection<SYSATIX.Entity.OGTearmGroup>){
						PersistenceCollection<SYSATIX.Entity.OGTearmGroup> rows = (PersistenceCollection<SYSATIX.Entity.OGTearmGroup>) GridControl.DataSource;
						if (rows != null){
							rows.Add(row);
						}
					}
				}
			}
			else if (GridView.FocusedRowHandle > -1)
			{
				// Negative handles, such as the auto-filter row's, skip the dialog entirely. The
				// dialog result is ignored here.
				SYSATIX.Entity.OGTearmGroup row = GridView.GetRow(GridView.FocusedRowHandle) as SYSATIX.Entity.OGTearmGroup;
				this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmOGTearmGroup),new object[]{row});
			}
		}
		private void repositoryitemOGTearmGroupSuperTearm_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The search dialog's result is cast to OGTearmGroup. A null result, for example when
			// nothing is chosen, leaves the cell unchanged.
			SYSATIX.Entity.OGTearmGroup row = (SYSATIX.Entity.OGTearmGroup) SearchDialog.ShowDialog(typeof(SYSATIX.Client.Dialog.frmOGTearmGroupDialog));
			if (row != null)
			{
				((DevExpress.XtraEditors.ButtonEdit) sender).EditValue = row.TeamID;
			}
		}
	}
}
