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
	public class ctlCDStandardTypeViewGridControl : ALLATRO.UI.Controls.UserControl
	{

		#region 定义变量

		public DevExpress.XtraGrid.GridControl GridControl;

		public DevExpress.XtraGrid.Views.Grid.GridView GridView;

		public DevExpress.XtraGrid.Columns.GridColumn gcolCDStandardTypeViewStandardType;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDStandardTypeViewDescription;

		// repository items
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDStandardTypeViewStandardType;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDStandardTypeViewDescription;

		private bool enableEdit;
		#endregion

		private System.ComponentModel.IContainer components = null;

		public ctlCDStandardTypeViewGridControl() {
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// 该代码由G2代码生成器生成，请不要改动
		/// </summary>
		protected virtual void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDStandardTypeViewGridControl));
			
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolCDStandardTypeViewStandardType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDStandardTypeViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemCDStandardTypeViewStandardType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemCDStandardTypeViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			

			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDStandardTypeViewStandardType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDStandardTypeViewDescription)).BeginInit();
			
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
			this.repositoryitemCDStandardTypeViewStandardType,
			this.repositoryitemCDStandardTypeViewDescription } );
			this.GridControl.Size = new System.Drawing.Size( 895, 322 );
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.GridView} );
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gcolCDStandardTypeViewStandardType,
			this.gcolCDStandardTypeViewDescription} );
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
			// gcolCDStandardTypeViewStandardType
			// 
			this.gcolCDStandardTypeViewStandardType.Caption = "规格";
			this.gcolCDStandardTypeViewStandardType.Name = "gcolCDStandardTypeViewStandardType";
			this.gcolCDStandardTypeViewStandardType.ColumnEdit = this.repositoryitemCDStandardTypeViewStandardType;
			this.gcolCDStandardTypeViewStandardType.Visible = true;
			this.gcolCDStandardTypeViewStandardType.FieldName = "StandardType";
			this.gcolCDStandardTypeViewStandardType.VisibleIndex = 1;
			// 
			// gcolCDStandardTypeViewDescription
			// 
			this.gcolCDStandardTypeViewDescription.Caption = "描述";
			this.gcolCDStandardTypeViewDescription.Name = "gcolCDStandardTypeViewDescription";
			this.gcolCDStandardTypeViewDescription.ColumnEdit = this.repositoryitemCDStandardTypeViewDescription;
			this.gcolCDStandardTypeViewDescription.Visible = true;
			this.gcolCDStandardTypeViewDescription.FieldName = "Description";
			this.gcolCDStandardTypeViewDescription.VisibleIndex = 2;
			// 
			// repositoryitemCDStandardTypeViewStandardType
			// 
			this.repositoryitemCDStandardTypeViewStandardType.AutoHeight = false;
			this.repositoryitemCDStandardTypeViewStandardType.Name = "repositoryitemCDStandardTypeViewStandardType";
			// 
			// repositoryitemCDStandardTypeViewDescription
			// 
			this.repositoryitemCDStandardTypeViewDescription.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
			this.repositoryitemCDStandardTypeViewDescription.Name = "repositoryitemCDStandardTypeViewDescription";
			

			//
			// Auth Information
			//
			AuthorizProvider.SetAuthorizable( this, false);
			AuthorizProvider.SetDescription( this, @"查看");
			AuthorizProvider.SetID(this, @"");
			AuthorizProvider.SetParent(this, @"");

			// 
			// ctlCDStandardTypeViewGridControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.GridControl );
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "ctlCDStandardTypeViewGridControl";
			this.Text = "规格定义列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDStandardTypeViewStandardType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDStandardTypeViewDescription)).EndInit();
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
				SYSATIX.Entity.CDStandardTypeView entity = null;
				entity = new SYSATIX.Entity.CDStandardTypeView();
				if (ShowDialogEx(typeof(frmCDStandardTypeView),new object[]{entity}) == System.Windows.Forms.DialogResult.OK){ 
					if ((GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDStandardTypeView>)) { 
						ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDStandardTypeView> data 
							= GridControl.DataSource as ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDStandardTypeView>;
						
						if(data != null) {
							data.Add(entity);
						}
					} 
				} 
			} else{
				if (GridView.FocusedRowHandle > - 1){
					SYSATIX.Entity.CDStandardTypeView entity = GridView.GetRow(GridView.FocusedRowHandle) as SYSATIX.Entity.CDStandardTypeView;
					ShowDialogEx(typeof(frmCDStandardTypeView),new object[]{entity});
				} 
			}
		}
	}
}
