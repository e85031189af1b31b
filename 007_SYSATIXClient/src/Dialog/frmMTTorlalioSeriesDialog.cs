/*
 * Shows MTTorlalioSeries records in a searchable grid inside SearchDialog3, with one checkbox
 * column bound to IsSelected followed by read-only columns for series, brand, description, class
 * and remark. InitializeComponent puts the grid in the inherited panelControl2 and gives it to the
 * base as GridControl and MainView. CollectionType names the collection type the base loads into
 * it.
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

	using BRAMENEX.Entity;
	#endregion

	public class frmMTTorlalioSeriesDialog : SearchDialog3
	{
		private DevExpress.XtraGrid.GridControl grcMTTorlalioSeries;
		private DevExpress.XtraGrid.Views.Grid.GridView grvMTTorlalioSeries;
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
		private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioSeries;
		private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioBrand;
		private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
		private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioClass;
		private DevExpress.XtraGrid.Columns.GridColumn gcolRemark;
		public frmMTTorlalioSeriesDialog()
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
		/// Only gcolSelection is editable, through the inherited repositoryItemSelected; every
		/// other column is read-only, so users can tick rows but cannot change their data.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.grcMTTorlalioSeries = new DevExpress.XtraGrid.GridControl();
			this.grvMTTorlalioSeries = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolTorlalioClass = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grcMTTorlalioSeries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMTTorlalioSeries)).BeginInit();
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
			this.panelControl2.Controls.Add(this.grcMTTorlalioSeries);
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
			// grcMTTorlalioSeries
			// 
			this.AuthorizProvider.SetAuthorizable(this.grcMTTorlalioSeries, false);
			this.AuthorizProvider.SetDescription(this.grcMTTorlalioSeries, "");
			this.grcMTTorlalioSeries.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grcMTTorlalioSeries.EmbeddedNavigator.Name = "";
			this.AuthorizProvider.SetID(this.grcMTTorlalioSeries, "132A6F7D-640E-4D70-BCB9-13AE66F2419F");
			this.grcMTTorlalioSeries.Location = new System.Drawing.Point(2, 2);
			this.grcMTTorlalioSeries.MainView = this.grvMTTorlalioSeries;
			this.grcMTTorlalioSeries.Name = "grcMTTorlalioSeries";
			this.AuthorizProvider.SetParent(this.grcMTTorlalioSeries, "");
			this.grcMTTorlalioSeries.Size = new System.Drawing.Size(612, 232);
			this.grcMTTorlalioSeries.TabIndex = 0;
			this.grcMTTorlalioSeries.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMTTorlalioSeries});
			// 
			// grvMTTorlalioSeries
			// 
			this.grvMTTorlalioSeries.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolTorlalioSeries,
            this.gcolTorlalioBrand,
            this.gcolDescription,
            this.gcolTorlalioClass,
            this.gcolRemark});
			this.grvMTTorlalioSeries.GridControl = this.grcMTTorlalioSeries;
			this.grvMTTorlalioSeries.Name = "grvMTTorlalioSeries";
			this.grvMTTorlalioSeries.OptionsDetail.AllowZoomDetail = false;
			this.grvMTTorlalioSeries.OptionsDetail.EnableMasterViewMode = false;
			this.grvMTTorlalioSeries.OptionsDetail.ShowDetailTabs = false;
			this.grvMTTorlalioSeries.OptionsView.ColumnAutoWidth = false;
			this.grvMTTorlalioSeries.OptionsView.ShowAutoFilterRow = true;
			this.grvMTTorlalioSeries.OptionsView.ShowDetailButtons = false;
			this.grvMTTorlalioSeries.OptionsView.ShowGroupPanel = false;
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
			// gcolTorlalioSeries
			// 
			this.gcolTorlalioSeries.Caption = "系列";
			this.gcolTorlalioSeries.FieldName = "TorlalioSeries";
			this.gcolTorlalioSeries.Name = "gcolTorlalioSeries";
			this.gcolTorlalioSeries.OptionsColumn.ReadOnly = true;
			this.gcolTorlalioSeries.Visible = true;
			this.gcolTorlalioSeries.VisibleIndex = 1;
			// 
			// gcolTorlalioBrand
			// 
			this.gcolTorlalioBrand.Caption = "品牌";
			this.gcolTorlalioBrand.FieldName = "TorlalioBrand";
			this.gcolTorlalioBrand.Name = "gcolTorlalioBrand";
			this.gcolTorlalioBrand.OptionsColumn.ReadOnly = true;
			this.gcolTorlalioBrand.Visible = true;
			this.gcolTorlalioBrand.VisibleIndex = 2;
			// 
			// gcolDescription
			// 
			this.gcolDescription.Caption = "描述";
			this.gcolDescription.FieldName = "Description";
			this.gcolDescription.Name = "gcolDescription";
			this.gcolDescription.OptionsColumn.ReadOnly = true;
			this.gcolDescription.Visible = true;
			this.gcolDescription.VisibleIndex = 3;
			// 
			// gcolTorlalioClass
			// 
			this.gcolTorlalioClass.Caption = "款式";
			this.gcolTorlalioClass.FieldName = "TorlalioClass";
			this.gcolTorlalioClass.Name = "gcolTorlalioClass";
			this.gcolTorlalioClass.OptionsColumn.ReadOnly = true;
			this.gcolTorlalioClass.Visible = true;
			this.gcolTorlalioClass.VisibleIndex = 4;
			// 
			// gcolRemark
			// 
			this.gcolRemark.Caption = "备注";
			this.gcolRemark.FieldName = "Remark";
			this.gcolRemark.Name = "gcolRemark";
			this.gcolRemark.OptionsColumn.ReadOnly = true;
			this.gcolRemark.Visible = true;
			this.gcolRemark.VisibleIndex = 5;
			// 
			// frmMTTorlalioSeriesDialog
			// 
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 413);
			this.AuthorizProvider.SetDescription(this, "");
			this.GridControl = this.grcMTTorlalioSeries;
			this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
			this.MainView = this.grvMTTorlalioSeries;
			this.Name = "frmMTTorlalioSeriesDialog";
			this.AuthorizProvider.SetParent(this, "");
			this.Text = "摩托车系列";
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grcMTTorlalioSeries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMTTorlalioSeries)).EndInit();
			this.ResumeLayout(false);

		}		
		#endregion

		#region CollectionType
		/// <summary>
		/// Grid rows come from this collection type, so the FieldNames TorlalioSeries, TorlalioBrand,
		/// Description, TorlalioClass and Remark must exist on MTTorlalioSeries.
		/// </summary>
		protected override Type CollectionType
		{
			get
			{
				return typeof(PersistenceCollection<MTTorlalioSeries>);
			}
		}
		#endregion
	}
}
