/*
 * Shows MTTorlalioColor records in a searchable grid inside SearchDialog3, with a checkbox column
 * bound to IsSelected followed by read-only code and colour columns. InitializeComponent builds
 * the grid, puts it in the inherited panelControl2 and hands it to the base as GridControl and
 * MainView. CollectionType names the collection type the base binds to it.
 */
namespace SYSATIX.Client.Dialog
{
	#region Using Directives
	
	using System;
	using System.Drawing.Printing;
	using System.Windows.Forms;

	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	
	using ALLATRO.UI;
	using ALLATRO.Persistence;

	using SYSATIX.Entity;
	#endregion

	public class frmMTTorlalioColorDialog : SearchDialog3
	{
		private DevExpress.XtraGrid.GridControl grcMTTorlalioColor;
		private DevExpress.XtraGrid.Views.Grid.GridView grvMTTorlalioColor;
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
		private DevExpress.XtraGrid.Columns.GridColumn gcolColorCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioColor;
		public frmMTTorlalioColorDialog()
		{
			// Because InitializeComponent is virtual, a subclass override runs here, before that
			// subclass's own constructor body.
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Inherited controls are suspended first and resumed last, so their layout settles once.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.grcMTTorlalioColor = new DevExpress.XtraGrid.GridControl();
			this.grvMTTorlalioColor = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolColorCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolTorlalioColor = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grcMTTorlalioColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMTTorlalioColor)).BeginInit();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(0, 34);
			this.panel2.Size = new System.Drawing.Size(616, 32);
			this.AuthorizProvider.SetAuthorizable(this.Pager, false);
			this.AuthorizProvider.SetDescription(this.Pager, "");
			this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
			this.AuthorizProvider.SetParent(this.Pager, "");
			this.Pager.Size = new System.Drawing.Size(612, 28);
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.grcMTTorlalioColor);
			this.panelControl2.Location = new System.Drawing.Point(0, 66);
			this.panelControl2.Size = new System.Drawing.Size(616, 236);
			this.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
			this.AuthorizProvider.SetDescription(this.linkLabel1, "");
			this.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
			this.AuthorizProvider.SetParent(this.linkLabel1, "");
			this.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
			this.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
			this.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
			this.AuthorizProvider.SetParent(this.cmdMoveUp, "");
			this.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
			this.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
			this.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
			this.AuthorizProvider.SetParent(this.cmdMoveDown, "");
			// 
			// grcMTTorlalioColor
			// 
			this.AuthorizProvider.SetAuthorizable(this.grcMTTorlalioColor, false);
			this.AuthorizProvider.SetDescription(this.grcMTTorlalioColor, "");
			this.grcMTTorlalioColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grcMTTorlalioColor.EmbeddedNavigator.Name = "";
			this.AuthorizProvider.SetID(this.grcMTTorlalioColor, "8E6FDA76-D6D1-4FB2-8921-1660308334D7");
			this.grcMTTorlalioColor.Location = new System.Drawing.Point(2, 2);
			this.grcMTTorlalioColor.MainView = this.grvMTTorlalioColor;
			this.grcMTTorlalioColor.Name = "grcMTTorlalioColor";
			this.AuthorizProvider.SetParent(this.grcMTTorlalioColor, "");
			this.grcMTTorlalioColor.Size = new System.Drawing.Size(612, 232);
			this.grcMTTorlalioColor.TabIndex = 0;
			this.grcMTTorlalioColor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMTTorlalioColor});
			// 
			// grvMTTorlalioColor
			// 
			this.grvMTTorlalioColor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolColorCode,
            this.gcolTorlalioColor});
			this.grvMTTorlalioColor.GridControl = this.grcMTTorlalioColor;
			this.grvMTTorlalioColor.Name = "grvMTTorlalioColor";
			this.grvMTTorlalioColor.OptionsDetail.AllowZoomDetail = false;
			this.grvMTTorlalioColor.OptionsDetail.EnableMasterViewMode = false;
			this.grvMTTorlalioColor.OptionsDetail.ShowDetailTabs = false;
			this.grvMTTorlalioColor.OptionsView.ColumnAutoWidth = false;
			this.grvMTTorlalioColor.OptionsView.ShowAutoFilterRow = true;
			this.grvMTTorlalioColor.OptionsView.ShowDetailButtons = false;
			this.grvMTTorlalioColor.OptionsView.ShowGroupPanel = false;
			// 
			// gcolSelection
			// 
			this.gcolSelection.Caption = "选择";
			this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
			this.gcolSelection.FieldName = "IsSelected";
			this.gcolSelection.Name = "gcolSelection";
			this.gcolSelection.Visible = true;
			this.gcolSelection.VisibleIndex = 0;
			// 
			// gcolColorCode
			// 
			this.gcolColorCode.Caption = "颜色代码";
			this.gcolColorCode.FieldName = "ColorCode";
			this.gcolColorCode.Name = "gcolColorCode";
			this.gcolColorCode.OptionsColumn.ReadOnly = true;
			this.gcolColorCode.Visible = true;
			this.gcolColorCode.VisibleIndex = 1;
			// 
			// gcolTorlalioColor
			// 
			this.gcolTorlalioColor.Caption = "颜色";
			this.gcolTorlalioColor.FieldName = "TorlalioColor";
			this.gcolTorlalioColor.Name = "gcolTorlalioColor";
			this.gcolTorlalioColor.OptionsColumn.ReadOnly = true;
			this.gcolTorlalioColor.Visible = true;
			this.gcolTorlalioColor.VisibleIndex = 2;
			// 
			// frmMTTorlalioColorDialog
			// 
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 413);
			this.AuthorizProvider.SetDescription(this, "");
			this.GridControl = this.grcMTTorlalioColor;
			this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
			this.MainView = this.grvMTTorlalioColor;
			this.Name = "frmMTTorlalioColorDialog";
			this.AuthorizProvider.SetParent(this, "");
			this.Text = "摩托车颜色";
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grcMTTorlalioColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMTTorlalioColor)).EndInit();
			this.ResumeLayout(false);

		}		
		#endregion

		#region CollectionType
		/// <summary>
		/// Collection type the base dialog binds to the grid; every column FieldName must match a
		/// property of MTTorlalioColor.
		/// </summary>
		protected override Type CollectionType
		{
			get
			{
				return typeof(PersistenceCollection<MTTorlalioColor>);
			}
		}
		#endregion
	}
}
