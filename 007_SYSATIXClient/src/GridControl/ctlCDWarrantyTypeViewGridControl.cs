/*
 * A WinForms user control that lists CDWarrantyTypeView records in a DevExpress grid, with the
 * WarrantyTypeCode and Description columns bound by field name. Once the control has loaded,
 * double-clicking the grid opens the frmCDWarrantyTypeView dialog. On an empty grid the dialog
 * gets a new record; otherwise it gets the focused row's record.
 */
namespace SYSATIX.Client.GridControl {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using ALLATRO.UI.Controls;
	using SYSATIX.Entity;
	using ALLATRO.Persistence;
	
	/// <summary>
	/// ctlCDWarrantyTypeViewGridControl是三包类型列表的表格展现组件。
	/// </summary>
	public class ctlCDWarrantyTypeViewGridControl : ALLATRO.UI.Controls.UserControl {
		public DevExpress.XtraGrid.GridControl GridControl;
		public DevExpress.XtraGrid.Views.Grid.GridView GridView;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDWarrantyTypeViewWarrantyTypeCode;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDWarrantyTypeViewDescription;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDWarrantyTypeViewWarrantyTypeCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDWarrantyTypeViewDescription;
		private bool enableEdit;
		
		public ctlCDWarrantyTypeViewGridControl() {
			// 该调用是子 UI 控件设计器所必需的。
			InitializeComponent();
		}
		
		private System.ComponentModel.IContainer components = null;
		
		#region 子UI控件设计器生成的代码
		/// <summary>
		/// 子UI控件设计器支持所需的方法 
		/// 不要使用代码编辑器修改此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDWarrantyTypeViewGridControl));
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolCDWarrantyTypeViewWarrantyTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDWarrantyTypeViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemCDWarrantyTypeViewWarrantyTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemCDWarrantyTypeViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDWarrantyTypeViewWarrantyTypeCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDWarrantyTypeViewDescription)).BeginInit();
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
				this.repositoryitemCDWarrantyTypeViewWarrantyTypeCode,
				this.repositoryitemCDWarrantyTypeViewDescription});
			this.GridControl.Size = new System.Drawing.Size(895, 322);
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gcolCDWarrantyTypeViewWarrantyTypeCode,
				this.gcolCDWarrantyTypeViewDescription});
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
			// gcolCDWarrantyTypeViewWarrantyTypeCode
			// 
			this.gcolCDWarrantyTypeViewWarrantyTypeCode.Caption = "三包类型";
			this.gcolCDWarrantyTypeViewWarrantyTypeCode.Name = "gcolCDWarrantyTypeViewWarrantyTypeCode";
			this.gcolCDWarrantyTypeViewWarrantyTypeCode.ColumnEdit = this.repositoryitemCDWarrantyTypeViewWarrantyTypeCode;
			this.gcolCDWarrantyTypeViewWarrantyTypeCode.Visible = true;
			this.gcolCDWarrantyTypeViewWarrantyTypeCode.FieldName = "WarrantyTypeCode";
			this.gcolCDWarrantyTypeViewWarrantyTypeCode.VisibleIndex = 1;
			// 
			// gcolCDWarrantyTypeViewDescription
			// 
			this.gcolCDWarrantyTypeViewDescription.Caption = "描述";
			this.gcolCDWarrantyTypeViewDescription.Name = "gcolCDWarrantyTypeViewDescription";
			this.gcolCDWarrantyTypeViewDescription.ColumnEdit = this.repositoryitemCDWarrantyTypeViewDescription;
			this.gcolCDWarrantyTypeViewDescription.Visible = true;
			this.gcolCDWarrantyTypeViewDescription.FieldName = "Description";
			this.gcolCDWarrantyTypeViewDescription.VisibleIndex = 2;
			// 
			// repositoryitemCDWarrantyTypeViewWarrantyTypeCode
			// 
			this.repositoryitemCDWarrantyTypeViewWarrantyTypeCode.AutoHeight = false;
			this.repositoryitemCDWarrantyTypeViewWarrantyTypeCode.Name = "repositoryitemCDWarrantyTypeViewWarrantyTypeCode";
			// 
			// repositoryitemCDWarrantyTypeViewDescription
			// 
			this.repositoryitemCDWarrantyTypeViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemCDWarrantyTypeViewDescription.Name = "repositoryitemCDWarrantyTypeViewDescription";
			// 
			// Authorizable and Language Setting
			// 
			ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
			ALLATRO.UI.AuthorizProvider.SetDescription(this, "查看");
			ALLATRO.UI.AuthorizProvider.SetID(this, "");
			ALLATRO.UI.AuthorizProvider.SetParent(this, "");
			// 
			// ctlCDWarrantyTypeViewGridControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.GridControl);
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "ctlCDWarrantyTypeViewGridControl";
			this.Text = "三包类型列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDWarrantyTypeViewWarrantyTypeCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDWarrantyTypeViewDescription)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		
		/// <summary>
		/// 是否启用可编辑状态。
		/// </summary>
		public bool EnableEdit {
			get { 
				return enableEdit;
			}
			set { 
				enableEdit = value; 			
			}
		}
		#region Load
		protected override void OnLoadEx(EventArgs e) {
			base.OnLoadEx(e);
			// The handler is attached here rather than in the constructor, so double-clicks do
			// nothing until the control has loaded.
			GridControl.DoubleClick  += new EventHandler(GridControl_DoubleClick);
            
		}

		#region GridControl_DoubleClick
		private void GridControl_DoubleClick(object sender, EventArgs e) {
			// The new record is kept only if the dialog returns OK and the data source is a
			// PersistenceCollection<CDWarrantyTypeView>; in every other case it is discarded.
			if (GridView.RowCount == 0) {
				CDWarrantyTypeView tCDWarrantyTypeView = new CDWarrantyTypeView();

				if (ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDWarrantyTypeView), new object[]{ tCDWarrantyTypeView }) == DialogResult.OK) {
					if (GridControl.DataSource is PersistenceCollection<CDWarrantyTypeView>)
					{
						var persistenceCollection = GridControl.DataSource as PersistenceCollection<CDWarrantyTypeView>;
						if (persistenceCollection != null) persistenceCollection.Add(tCDWarrantyTypeView);
					}
				} 

			} else if (GridView.FocusedRowHandle > -1) {
				// Requiring a handle above -1 skips negative handles such as the auto-filter row,
				// so double-clicking there opens nothing.
				CDWarrantyTypeView tCDWarrantyTypeView = GridView.GetRow(GridView.FocusedRowHandle) as CDWarrantyTypeView;

				// The dialog result is not checked on this path.
				ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDWarrantyTypeView), new object[]{ tCDWarrantyTypeView });
			}
		} 
		#endregion
		#endregion
	}
}
