/*
 * Lists collection-type entities in a DevExpress grid whose two columns bind to the RPFlag and
 * Description fields, and opens a detail form on double-click. The designer method builds the
 * grid, view, columns and editors, while the data source is assigned from outside. A new entity
 * created through the form reaches the grid only if the form returns OK and the data source is a
 * persistence collection of that entity type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using ALLATRO.UI.Controls;
using SYSATIX.Entity;
using SYSATIX.Client.Detail;
using G2.Session;
using G2.Glob;
using G2.Serial;
using ALLATRO.Utils;

namespace SYSATIX.Client.GridControl
{
	/// <summary>
	/// Summary description for ctlCDCollectionTypeViewGridControl.
	/// </summary>
	public class ctlCDCollectionTypeViewGridControl : ALLATRO.UI.Controls.UserControl
	{
		public DevExpress.XtraGrid.GridControl GridControl;
		public DevExpress.XtraGrid.Views.Grid.GridView GridView;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDCollectionTypeViewRPFlag;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDCollectionTypeViewDescription;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ctlCDCollectionTypeViewGridControl()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDCollectionTypeViewGridControl));
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolCDCollectionTypeViewRPFlag = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDCollectionTypeViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemCDCollectionTypeViewRPFlag = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemCDCollectionTypeViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDCollectionTypeViewRPFlag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDCollectionTypeViewDescription)).BeginInit();
			this.SuspendLayout();
			// 
			// GridControl
			// 
			this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// GridControl.EmbeddedNavigator
			// 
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
																												this.repositoryitemCDCollectionTypeViewRPFlag,
																												this.repositoryitemCDCollectionTypeViewDescription});
			this.GridControl.Size = new System.Drawing.Size(895, 322);
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										this.GridView});
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							this.gcolCDCollectionTypeViewRPFlag,
																							this.gcolCDCollectionTypeViewDescription});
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
			// gcolCDCollectionTypeViewRPFlag
			// 
			this.gcolCDCollectionTypeViewRPFlag.Caption = "收付类型";
			this.gcolCDCollectionTypeViewRPFlag.Name = "gcolCDCollectionTypeViewRPFlag";
			this.gcolCDCollectionTypeViewRPFlag.ColumnEdit = this.repositoryitemCDCollectionTypeViewRPFlag;
			this.gcolCDCollectionTypeViewRPFlag.Visible = true;
			this.gcolCDCollectionTypeViewRPFlag.FieldName = "RPFlag";
			this.gcolCDCollectionTypeViewRPFlag.VisibleIndex = 1;
			// 
			// gcolCDCollectionTypeViewDescription
			// 
			this.gcolCDCollectionTypeViewDescription.Caption = "描述";
			this.gcolCDCollectionTypeViewDescription.Name = "gcolCDCollectionTypeViewDescription";
			this.gcolCDCollectionTypeViewDescription.ColumnEdit = this.repositoryitemCDCollectionTypeViewDescription;
			this.gcolCDCollectionTypeViewDescription.Visible = true;
			this.gcolCDCollectionTypeViewDescription.FieldName = "Description";
			this.gcolCDCollectionTypeViewDescription.VisibleIndex = 2;
			this.repositoryitemCDCollectionTypeViewRPFlag.AutoHeight = false;
			this.repositoryitemCDCollectionTypeViewRPFlag.Name = "repositoryitemCDCollectionTypeViewRPFlag";
			this.repositoryitemCDCollectionTypeViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemCDCollectionTypeViewDescription.Name = "repositoryitemCDCollectionTypeViewDescription";

			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			// ctlCDCollectionTypeViewGridControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.GridControl);
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "ctlCDCollectionTypeViewGridControl";
			this.Text = "收付款类型列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDCollectionTypeViewRPFlag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDCollectionTypeViewDescription)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDCollectionTypeViewRPFlag;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDCollectionTypeViewDescription;

		private bool enableEdit = false;

		public bool EnableEdit {
			get {
				return enableEdit;
			}
			set {
				enableEdit = value;
			}
		}

		

		/// <summary>
		/// The double-click handler is attached here rather than in the constructor, so
		/// double-click editing works only once the control has loaded.
		/// </summary>
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);
			this.GridControl.DoubleClick += new System.EventHandler(this.GridControl_DoubleClick);
		}

		private void GridControl_DoubleClick(object sender, System.EventArgs e)
		{
			// When the view shows no rows, a double-click creates a new entity instead of editing
			// one.
			if(this.GridView.RowCount == 0)
			{
				CDCollectionTypeView newObj=new CDCollectionTypeView();
				if(this.ShowDialogEx(typeof(frmCDCollectionTypeView),new object[]{newObj})==DialogResult.OK)
				{
                    // Any other kind of data source, or none at all, keeps the new entity out of
                    // the grid even after OK.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<CDCollectionTypeView>)
					{
						ALLATRO.Persistence.PersistenceCollection<CDCollectionTypeView> bind=(ALLATRO.Persistence.PersistenceCollection<CDCollectionTypeView>)this.GridControl.DataSource;
						if (bind != null)
						{
							bind.Add(newObj);
						}
					}
				}
			}
			else if(this.GridView.FocusedRowHandle > -1)
			{
				// Negative row handles mark non-data rows such as group rows, so only a focused
				// data row reaches here, and the form's result is not checked.
				SYSATIX.Entity.CDCollectionTypeView collectiontypeview=this.GridView.GetRow(this.GridView.FocusedRowHandle) as SYSATIX.Entity.CDCollectionTypeView;
				this.ShowDialogEx(typeof(frmCDCollectionTypeView),new object[]{collectiontypeview});
			}
		}
	}
}
