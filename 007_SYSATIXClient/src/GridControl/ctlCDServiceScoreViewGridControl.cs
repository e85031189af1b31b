/*
 * Lists service-score entities in a filterable DevExpress grid and opens the detail form on
 * double-click. OnLoadEx attaches the double-click handler, so nothing happens on double-click
 * until the control has loaded. An empty view makes a double-click create a blank entity and show
 * the form; on OK the entity is appended to the grid's data source when that source is a
 * PersistenceCollection of this entity type. With rows present, the focused row's entity is shown
 * in the same form instead.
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
	/// 服务评价GridControl的User Control
	/// </summary>
	public class ctlCDServiceScoreViewGridControl : ALLATRO.UI.Controls.UserControl
	{
		#region DE设计控件

		public DevExpress.XtraGrid.GridControl GridControl;
		public DevExpress.XtraGrid.Views.Grid.GridView GridView;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDServiceScoreViewServiceScorelCode;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDServiceScoreViewDescription;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDServiceScoreViewServiceScorelCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDServiceScoreViewDescription;
        #endregion

        #region 属性

        private bool enableEdit;

        public ctlCDServiceScoreViewGridControl()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDServiceScoreViewGridControl));
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolCDServiceScoreViewServiceScorelCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDServiceScoreViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemCDServiceScoreViewServiceScorelCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemCDServiceScoreViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDServiceScoreViewServiceScorelCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDServiceScoreViewDescription)).BeginInit();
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
																												this.repositoryitemCDServiceScoreViewServiceScorelCode,
																												this.repositoryitemCDServiceScoreViewDescription});
			this.GridControl.Size = new System.Drawing.Size(895, 322);
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.GridView});
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							this.gcolCDServiceScoreViewServiceScorelCode,
																							this.gcolCDServiceScoreViewDescription});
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
			// gcolCDServiceScoreViewServiceScorelCode
			// 
			this.gcolCDServiceScoreViewServiceScorelCode.Caption = "服务评价";
			this.gcolCDServiceScoreViewServiceScorelCode.Name = "gcolCDServiceScoreViewServiceScorelCode";
			this.gcolCDServiceScoreViewServiceScorelCode.ColumnEdit = this.repositoryitemCDServiceScoreViewServiceScorelCode;
			this.gcolCDServiceScoreViewServiceScorelCode.Visible = true;
			this.gcolCDServiceScoreViewServiceScorelCode.FieldName = "ServiceScorelCode";
			this.gcolCDServiceScoreViewServiceScorelCode.VisibleIndex = 1;
			// 
			// gcolCDServiceScoreViewDescription
			// 
			this.gcolCDServiceScoreViewDescription.Caption = "描述";
			this.gcolCDServiceScoreViewDescription.Name = "gcolCDServiceScoreViewDescription";
			this.gcolCDServiceScoreViewDescription.ColumnEdit = this.repositoryitemCDServiceScoreViewDescription;
			this.gcolCDServiceScoreViewDescription.Visible = true;
			this.gcolCDServiceScoreViewDescription.FieldName = "Description";
			this.gcolCDServiceScoreViewDescription.VisibleIndex = 2;
			// 
			// repositoryitemCDServiceScoreViewServiceScorelCode
			// 
			this.repositoryitemCDServiceScoreViewServiceScorelCode.AutoHeight = false;
			this.repositoryitemCDServiceScoreViewServiceScorelCode.Name = "repositoryitemCDServiceScoreViewServiceScorelCode";
			// 
			// repositoryitemCDServiceScoreViewDescription
			// 
			this.repositoryitemCDServiceScoreViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.repositoryitemCDServiceScoreViewDescription.Name = "repositoryitemCDServiceScoreViewDescription";
			// 
			// ctlCDServiceScoreViewGridControl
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
			this.Name = "ctlCDServiceScoreViewGridControl";
			this.Text = "服务评价列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDServiceScoreViewServiceScorelCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDServiceScoreViewDescription)).EndInit();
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
			// RowCount reflects only visible rows, so a filter that hides all of them also sends a
			// double-click here to add a new entity.
			if(this.GridView.RowCount == 0) {
				CDServiceScoreView cDServiceScoreView = new CDServiceScoreView();
				if(this.ShowDialogEx(typeof(Detail.frmCDServiceScoreView), cDServiceScoreView) == DialogResult.OK) {
					// Any other data source type, or none at all, leaves the new entity unattached
					// even when the dialog returns OK.
					if(this.GridControl.DataSource is PersistenceCollection<CDServiceScoreView>) {
						PersistenceCollection<CDServiceScoreView> CDServiceScoreViews = this.GridControl.DataSource as PersistenceCollection<CDServiceScoreView>;
						if(CDServiceScoreViews != null) {
							CDServiceScoreViews.Add(cDServiceScoreView);
						}
					}
				}
			} else {
				// Group rows and the auto filter row carry negative handles and have no entity, so
				// only a focused data row opens the form, and its dialog result is ignored.
				if(this.GridView.FocusedRowHandle > -1) {
					CDServiceScoreView cDServiceScoreView = this.GridView.GetRow(this.GridView.FocusedRowHandle) as CDServiceScoreView;
					this.ShowDialogEx(typeof(Detail.frmCDServiceScoreView), cDServiceScoreView);
				}		
			}
		}
	}
}
