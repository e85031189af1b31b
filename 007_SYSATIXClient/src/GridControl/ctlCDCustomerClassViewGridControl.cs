/*
 * Lists customer-class entities in a DevExpress grid whose two columns bind to the
 * CustomerClassCode and Description fields, and opens a detail form on double-click. The designer
 * method builds the grid, view, columns and editors, while the data source is assigned from
 * outside. A new entity created through the form reaches the grid only if the form returns OK and
 * the data source is a persistence collection of that entity type.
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
	/// Summary description for ctlCDCustomerClassViewGridControl.
	/// </summary>
	public class ctlCDCustomerClassViewGridControl : ALLATRO.UI.Controls.UserControl
	{
		public DevExpress.XtraGrid.GridControl GridControl;
		public DevExpress.XtraGrid.Views.Grid.GridView GridView;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDCustomerClassViewCustomerClassCode;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDCustomerClassViewDescription;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ctlCDCustomerClassViewGridControl()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDCustomerClassViewGridControl));
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolCDCustomerClassViewCustomerClassCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDCustomerClassViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemCDCustomerClassViewCustomerClassCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemCDCustomerClassViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDCustomerClassViewCustomerClassCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDCustomerClassViewDescription)).BeginInit();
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
																												this.repositoryitemCDCustomerClassViewCustomerClassCode,
																												this.repositoryitemCDCustomerClassViewDescription});
			this.GridControl.Size = new System.Drawing.Size(895, 322);
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										this.GridView});
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							this.gcolCDCustomerClassViewCustomerClassCode,
																							this.gcolCDCustomerClassViewDescription});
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
			// gcolCDCustomerClassViewCustomerClassCode
			// 
			this.gcolCDCustomerClassViewCustomerClassCode.Caption = "客户等级代码";
			this.gcolCDCustomerClassViewCustomerClassCode.Name = "gcolCDCustomerClassViewCustomerClassCode";
			this.gcolCDCustomerClassViewCustomerClassCode.ColumnEdit = this.repositoryitemCDCustomerClassViewCustomerClassCode;
			this.gcolCDCustomerClassViewCustomerClassCode.Visible = true;
			this.gcolCDCustomerClassViewCustomerClassCode.FieldName = "CustomerClassCode";
			this.gcolCDCustomerClassViewCustomerClassCode.VisibleIndex = 1;
			// 
			// gcolCDCustomerClassViewDescription
			// 
			this.gcolCDCustomerClassViewDescription.Caption = "描述";
			this.gcolCDCustomerClassViewDescription.Name = "gcolCDCustomerClassViewDescription";
			this.gcolCDCustomerClassViewDescription.ColumnEdit = this.repositoryitemCDCustomerClassViewDescription;
			this.gcolCDCustomerClassViewDescription.Visible = true;
			this.gcolCDCustomerClassViewDescription.FieldName = "Description";
			this.gcolCDCustomerClassViewDescription.VisibleIndex = 2;
			this.repositoryitemCDCustomerClassViewCustomerClassCode.AutoHeight = false;
			this.repositoryitemCDCustomerClassViewCustomerClassCode.Name = "repositoryitemCDCustomerClassViewCustomerClassCode";
			this.repositoryitemCDCustomerClassViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemCDCustomerClassViewDescription.Name = "repositoryitemCDCustomerClassViewDescription";

			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			// ctlCDCustomerClassViewGridControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.GridControl);
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "ctlCDCustomerClassViewGridControl";
			this.Text = "用户等级列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDCustomerClassViewCustomerClassCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDCustomerClassViewDescription)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDCustomerClassViewCustomerClassCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDCustomerClassViewDescription;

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
			// When the view shows no rows, a double-click creates a new customer class instead of
			// editing one.
			if(this.GridView.RowCount == 0)
			{
				CDCustomerClassView newObj=new CDCustomerClassView();
				if(this.ShowDialogEx(typeof(frmCDCustomerClassView),new object[]{newObj})==DialogResult.OK)
				{
                    // Any other kind of data source, or none at all, keeps the new entity out of
                    // the grid even after OK.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<CDCustomerClassView>)
					{
						ALLATRO.Persistence.PersistenceCollection<CDCustomerClassView> bind=(ALLATRO.Persistence.PersistenceCollection<CDCustomerClassView>)this.GridControl.DataSource;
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
				SYSATIX.Entity.CDCustomerClassView customerclassview=this.GridView.GetRow(this.GridView.FocusedRowHandle) as SYSATIX.Entity.CDCustomerClassView;
				this.ShowDialogEx(typeof(frmCDCustomerClassView),new object[]{customerclassview});
			}
		}
	}
}
