/*
 * Lists rate-base entities in a filterable DevExpress grid and opens the detail form on
 * double-click. The handler is attached in OnLoadEx, so it takes effect only after the control
 * loads. When the view is empty, a double-click creates a new entity, and it joins the grid's data
 * source only if the dialog returns OK; otherwise the focused row's entity goes to the same form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ALLATRO.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using ALLATRO.UI.Controls;

using SYSATIX.Entity;
using ALLATRO.Persistence;
using G2;

namespace SYSATIX.Client.GridControl
{
	/// <summary>
	/// 费用单位GridControl的User Control
	/// </summary>
	public class ctlCDRateBaseViewGridControl : ALLATRO.UI.Controls.UserControl
	{
		#region DE设计控件

		public DevExpress.XtraGrid.GridControl GridControl;
		public DevExpress.XtraGrid.Views.Grid.GridView GridView;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDRateBaseViewRateBase;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDRateBaseViewDescription;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDRateBaseViewRateBase;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDRateBaseViewDescription;
        #endregion

        #region 属性

        private bool enableEdit;

        public ctlCDRateBaseViewGridControl()
            : base()
        {
            // 该调用是 DE 设计器所必需的。
            //
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        #region DE 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        /// 
		protected virtual void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDRateBaseViewGridControl));
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolCDRateBaseViewRateBase = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDRateBaseViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemCDRateBaseViewRateBase = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemCDRateBaseViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDRateBaseViewRateBase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDRateBaseViewDescription)).BeginInit();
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
																												this.repositoryitemCDRateBaseViewRateBase,
																												this.repositoryitemCDRateBaseViewDescription});
			this.GridControl.Size = new System.Drawing.Size(895, 322);
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.GridView});
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							this.gcolCDRateBaseViewRateBase,
																							this.gcolCDRateBaseViewDescription});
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
			// gcolCDRateBaseViewRateBase
			// 
			this.gcolCDRateBaseViewRateBase.Caption = "计算单位";
			this.gcolCDRateBaseViewRateBase.Name = "gcolCDRateBaseViewRateBase";
			this.gcolCDRateBaseViewRateBase.ColumnEdit = this.repositoryitemCDRateBaseViewRateBase;
			this.gcolCDRateBaseViewRateBase.Visible = true;
			this.gcolCDRateBaseViewRateBase.FieldName = "RateBase";
			this.gcolCDRateBaseViewRateBase.VisibleIndex = 1;
			// 
			// gcolCDRateBaseViewDescription
			// 
			this.gcolCDRateBaseViewDescription.Caption = "描述";
			this.gcolCDRateBaseViewDescription.Name = "gcolCDRateBaseViewDescription";
			this.gcolCDRateBaseViewDescription.ColumnEdit = this.repositoryitemCDRateBaseViewDescription;
			this.gcolCDRateBaseViewDescription.Visible = true;
			this.gcolCDRateBaseViewDescription.FieldName = "Description";
			this.gcolCDRateBaseViewDescription.VisibleIndex = 2;
			// 
			// repositoryitemCDRateBaseViewRateBase
			// 
			this.repositoryitemCDRateBaseViewRateBase.AutoHeight = false;
			this.repositoryitemCDRateBaseViewRateBase.Name = "repositoryitemCDRateBaseViewRateBase";
			// 
			// repositoryitemCDRateBaseViewDescription
			// 
			this.repositoryitemCDRateBaseViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.repositoryitemCDRateBaseViewDescription.Name = "repositoryitemCDRateBaseViewDescription";
			// 
			// ctlCDRateBaseViewGridControl
			// 
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.GridControl);
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "ctlCDRateBaseViewGridControl";
			this.Text = "费用单位列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDRateBaseViewRateBase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDRateBaseViewDescription)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#endregion

		public bool EnableEdit
		{
			get{ return this.enableEdit; }
			set{ this.enableEdit = value; }
		}

		protected override void OnLoadEx(System.EventArgs e) {
			base.OnLoadEx (e);

			this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);			
		}

		private void GridControl_DoubleClick(object sender, EventArgs e) {
			// RowCount counts only the rows the view shows, so if the auto filter row hides every
			// row, a double-click also takes this add path.
			if(this.GridView.RowCount == 0) {
				CDRateBaseView cDRateBaseView = new CDRateBaseView();
				if(this.ShowDialogEx(typeof(Detail.frmCDRateBaseView), cDRateBaseView) == DialogResult.OK) {
					// If the data source is of any other type, or is unset, the new entity stays
					// out of the grid even after OK.
					if(this.GridControl.DataSource is PersistenceCollection<CDRateBaseView>) {
						PersistenceCollection<CDRateBaseView> CDRateBaseViews = this.GridControl.DataSource as PersistenceCollection<CDRateBaseView>;
						if(CDRateBaseViews != null) {
							CDRateBaseViews.Add(cDRateBaseView);
						}
					}
				}
			} else {
				// Group rows and the auto filter row have negative handles and map to no entity,
				// so only a focused data row opens the form; the dialog result is not checked
				// here.
				if(this.GridView.FocusedRowHandle > -1) {
					CDRateBaseView cDRateBaseView = this.GridView.GetRow(this.GridView.FocusedRowHandle) as CDRateBaseView;
					this.ShowDialogEx(typeof(Detail.frmCDRateBaseView), cDRateBaseView);
				}		
			}
		}
	}
}
