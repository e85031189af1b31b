using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using ALLATRO.UI.Controls;

using SYSATIX.Client.Detail;

namespace SYSATIX.Client.GridControl
{
	/// <summary>
	/// 该代码由G2代码生成器生成，请不要改动
	/// </summary>
	public class ctlCDStorageStatusTypeViewGridControl : ALLATRO.UI.Controls.UserControl
	{

		#region 定义变量

		public DevExpress.XtraGrid.GridControl GridControl;

		public DevExpress.XtraGrid.Views.Grid.GridView GridView;

		public DevExpress.XtraGrid.Columns.GridColumn gcolCDStorageStatusTypeViewStorageStatusType;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDStorageStatusTypeViewDescription;

		// repository items
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDStorageStatusTypeViewStorageStatusType;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDStorageStatusTypeViewDescription;

		private bool enableEdit;
		#endregion

		private System.ComponentModel.IContainer components = null;

		public ctlCDStorageStatusTypeViewGridControl() {
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// 该代码由G2代码生成器生成，请不要改动
		/// </summary>
		protected virtual void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDStorageStatusTypeViewGridControl));
			
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolCDStorageStatusTypeViewStorageStatusType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDStorageStatusTypeViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemCDStorageStatusTypeViewStorageStatusType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemCDStorageStatusTypeViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			

			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDStorageStatusTypeViewStorageStatusType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDStorageStatusTypeViewDescription)).BeginInit();
			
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
			this.GridControl.Location = new System.Drawing.Point( 0, 22 );
			this.GridControl.MainView = this.GridView;
			this.GridControl.Name = "GridControl";
			this.GridControl.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryitemCDStorageStatusTypeViewStorageStatusType,
			this.repositoryitemCDStorageStatusTypeViewDescription } );
			this.GridControl.Size = new System.Drawing.Size( 895, 322 );
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.GridView} );
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gcolCDStorageStatusTypeViewStorageStatusType,
			this.gcolCDStorageStatusTypeViewDescription} );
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
			// gcolCDStorageStatusTypeViewStorageStatusType
			// 
			this.gcolCDStorageStatusTypeViewStorageStatusType.Caption = "库存状态";
			this.gcolCDStorageStatusTypeViewStorageStatusType.Name = "gcolCDStorageStatusTypeViewStorageStatusType";
			this.gcolCDStorageStatusTypeViewStorageStatusType.ColumnEdit = this.repositoryitemCDStorageStatusTypeViewStorageStatusType;
			this.gcolCDStorageStatusTypeViewStorageStatusType.Visible = true;
			this.gcolCDStorageStatusTypeViewStorageStatusType.FieldName = "StorageStatusType";
			this.gcolCDStorageStatusTypeViewStorageStatusType.VisibleIndex = 1;
			// 
			// gcolCDStorageStatusTypeViewDescription
			// 
			this.gcolCDStorageStatusTypeViewDescription.Caption = "描述";
			this.gcolCDStorageStatusTypeViewDescription.Name = "gcolCDStorageStatusTypeViewDescription";
			this.gcolCDStorageStatusTypeViewDescription.ColumnEdit = this.repositoryitemCDStorageStatusTypeViewDescription;
			this.gcolCDStorageStatusTypeViewDescription.Visible = true;
			this.gcolCDStorageStatusTypeViewDescription.FieldName = "Description";
			this.gcolCDStorageStatusTypeViewDescription.VisibleIndex = 2;
			// 
			// repositoryitemCDStorageStatusTypeViewStorageStatusType
			// 
			this.repositoryitemCDStorageStatusTypeViewStorageStatusType.AutoHeight = false;
			this.repositoryitemCDStorageStatusTypeViewStorageStatusType.Name = "repositoryitemCDStorageStatusTypeViewStorageStatusType";
			// 
			// repositoryitemCDStorageStatusTypeViewDescription
			// 
			this.repositoryitemCDStorageStatusTypeViewDescription.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
			this.repositoryitemCDStorageStatusTypeViewDescription.Name = "repositoryitemCDStorageStatusTypeViewDescription";
			

			//
			// Auth Information
			//
			AuthorizProvider.SetAuthorizable( this, false);
			AuthorizProvider.SetDescription( this, @"查看");
			AuthorizProvider.SetID(this, @"");
			AuthorizProvider.SetParent(this, @"");

			// 
			// ctlCDStorageStatusTypeViewGridControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.GridControl );
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "ctlCDStorageStatusTypeViewGridControl";
			this.Text = "库存状态定义列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDStorageStatusTypeViewStorageStatusType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDStorageStatusTypeViewDescription)).EndInit();
			this.ResumeLayout( false );
		}

		public bool EnableEdit {
			get{ return enableEdit; }
			set{ enableEdit = value; }
		}

		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx (e);
			
			this.GridControl.DoubleClick += new System.EventHandler(GridControl_DoubleClick);
		}
	
		private void GridControl_DoubleClick(object sender, EventArgs e) {
			if (GridView.RowCount == 0){
				SYSATIX.Entity.CDStorageStatusTypeView entity = null;
				entity = new SYSATIX.Entity.CDStorageStatusTypeView();
				if (ShowDialogEx(typeof(frmCDStorageStatusTypeView),new object[]{entity}) == System.Windows.Forms.DialogResult.OK){ 
					if ((GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDStorageStatusTypeView>)) { 
						ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDStorageStatusTypeView> data 
							= GridControl.DataSource as ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDStorageStatusTypeView>;
						
						if(data != null) {
							data.Add(entity);
						}
					} 
				} 
			} else{
				if (GridView.FocusedRowHandle > - 1){
					SYSATIX.Entity.CDStorageStatusTypeView entity = GridView.GetRow(GridView.FocusedRowHandle) as SYSATIX.Entity.CDStorageStatusTypeView;
					ShowDialogEx(typeof(frmCDStorageStatusTypeView),new object[]{entity});
				} 
			}
		}
	}
}
