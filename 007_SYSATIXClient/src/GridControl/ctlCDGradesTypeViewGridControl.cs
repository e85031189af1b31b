/*
 * Shows grades-type view records in a DevExpress grid with columns bound to GradesType and
 * Description. A double-click either creates a record or edits the focused one through
 * frmCDGradesTypeView. InitializeComponent runs in the constructor, and the click handler is added
 * in OnLoadEx. New entities are stored only in a PersistenceCollection that the caller assigns as
 * DataSource.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using SYSATIX.Client;
using SYSATIX.Client.Detail;

namespace SYSATIX.Client.GridControl
{
	/// <summary>
	/// ctlCDGradesTypeViewGridControl 的摘要说明。
	/// </summary>
	public class ctlCDGradesTypeViewGridControl : ALLATRO.UI.Controls.UserControl
	{
		public DevExpress.XtraGrid.GridControl GridControl;
		public DevExpress.XtraGrid.Views.Grid.GridView GridView;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDGradesTypeViewGradesType;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDGradesTypeViewDescription;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDGradesTypeViewGradesType;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDGradesTypeViewDescription;
		private bool enableEdit = false;

		private System.ComponentModel.IContainer components = null;

		public ctlCDGradesTypeViewGridControl()
		{
			InitializeComponent();
		}

		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDGradesTypeViewGridControl));
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolCDGradesTypeViewGradesType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDGradesTypeViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemCDGradesTypeViewGradesType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemCDGradesTypeViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			((System.ComponentModel.ISupportInitialize)this.GridControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.GridView).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDGradesTypeViewGradesType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDGradesTypeViewDescription)).BeginInit();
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
						this.repositoryitemCDGradesTypeViewGradesType,
						this.repositoryitemCDGradesTypeViewDescription});
			this.GridControl.Size = new System.Drawing.Size(895, 322);
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									this.GridView});
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							this.gcolCDGradesTypeViewGradesType,
																							this.gcolCDGradesTypeViewDescription});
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
			// gcolCDGradesTypeViewGradesType
			// 
			this.gcolCDGradesTypeViewGradesType.Caption = "档次";
			this.gcolCDGradesTypeViewGradesType.Name = "gcolCDGradesTypeViewGradesType";
			this.gcolCDGradesTypeViewGradesType.ColumnEdit = repositoryitemCDGradesTypeViewGradesType;
			this.gcolCDGradesTypeViewGradesType.Visible = true;
			this.gcolCDGradesTypeViewGradesType.FieldName = "GradesType";
			this.gcolCDGradesTypeViewGradesType.VisibleIndex = 1;
			// 
			// gcolCDGradesTypeViewDescription
			// 
			this.gcolCDGradesTypeViewDescription.Caption = "描述";
			this.gcolCDGradesTypeViewDescription.Name = "gcolCDGradesTypeViewDescription";
			this.gcolCDGradesTypeViewDescription.ColumnEdit = repositoryitemCDGradesTypeViewDescription;
			this.gcolCDGradesTypeViewDescription.Visible = true;
			this.gcolCDGradesTypeViewDescription.FieldName = "Description";
			this.gcolCDGradesTypeViewDescription.VisibleIndex = 2;
			// 
			// repositoryitemCDGradesTypeViewGradesType
			// 
			this.repositoryitemCDGradesTypeViewGradesType.AutoHeight = false;
			this.repositoryitemCDGradesTypeViewGradesType.Name = "repositoryitemCDGradesTypeViewGradesType";
			// 
			// repositoryitemCDGradesTypeViewDescription
			// 
			this.repositoryitemCDGradesTypeViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemCDGradesTypeViewDescription.Name = "repositoryitemCDGradesTypeViewDescription";
			// 
			// ctlCDGradesTypeViewGridControl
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
			this.Name = "ctlCDGradesTypeViewGridControl";
			this.Text = "档次定义列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.GridControl).EndInit();
			((System.ComponentModel.ISupportInitialize)this.GridView).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDGradesTypeViewGradesType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDGradesTypeViewDescription)).EndInit();
			this.ResumeLayout(false);}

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


		#region	overwrite OnLoad
		protected override void OnLoadEx(System.EventArgs e)
		{
			base.OnLoadEx (e);
			// Double-clicks are not handled until the base load step has finished.
			this.GridControl.DoubleClick+=new EventHandler(GridControl_DoubleClick);
			
		}
		#endregion

		private void GridControl_DoubleClick(object sender, EventArgs e)
		{
			//如果为无记录，那么就新加一条记录
			if(GridView.RowCount==0)
			{
				CDGradesTypeView dataEntity = new CDGradesTypeView ();
				// An entity created for an empty grid is kept only if the dialog closes with OK.
				if(base.ShowDialogEx(typeof(frmCDGradesTypeView),dataEntity)==System.Windows.Forms.DialogResult.OK)
				{
					// If DataSource is null or of another type, the test fails and the new entity
					// is discarded.
					if(this.GridControl.DataSource is PersistenceCollection<CDGradesTypeView>)
					{
						PersistenceCollection<CDGradesTypeView> collection = (PersistenceCollection<CDGradesTypeView>)this.GridControl.DataSource;
						if (collection != null)
						{
							collection.Add(dataEntity);
						}
					}
				}
			}
			else if(this.GridView.FocusedRowHandle>-1)	//如果不是，那么就开到当前焦点行的记录详细，以进行编辑
			{
				CDGradesTypeView dataEntity = GridView.GetRow(this.GridView.FocusedRowHandle) as CDGradesTypeView;
				// The dialog receives the grid's row object itself, and its result is ignored on
				// this path.
				base.ShowDialogEx(typeof(frmCDGradesTypeView),dataEntity);
			}
		}
	}
}
